/*
 * Declares the TTA SOAP contract, which has no operations yet, and a channel factory that passes
 * its endpoint name, remote address and path values straight to the generic base.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
    [ServiceContract(Namespace = "IXRARIO.Expert.Remote", Name = "TTAService")]
    public interface ISOAPTTAService
    {
    }

    public class SOAPTTAChannelFactory : ServiceChannelFactory<ISOAPTTAService>
    {
        /// <param name="configurationEndpointName"></param>
        /// <param name="remoteAddress"></param>
        /// <param name="pathValues"></param>
        public SOAPTTAChannelFactory(string configurationEndpointName, 
            string remoteAddress, params string[] pathValues)
            : base(configurationEndpointName, remoteAddress, pathValues) { }
    }
}
