/*
 * Fixes the service channel factory to ISOAPTTOService and passes the endpoint name, address and
 * path values unchanged to the base.
 */
namespace IXRARIO.Platform.Remote
{
    public class SOAPTTOChannelFactory : ServiceChannelFactory<ISOAPTTOService>
    {
        public SOAPTTOChannelFactory(string configurationEndpointName, string remoteAddress, params string[] pathValues)
          : base(configurationEndpointName, remoteAddress, pathValues)
        {
        }
    }
}
