/*
 * Fixes the service channel factory to ISOAPTTDService and passes the endpoint name, address and
 * path values unchanged to the base.
 */
namespace IXRARIO.Platform.Remote
{
  public class SOAPTTDChannelFactory : ServiceChannelFactory<ISOAPTTDService>
  {
    public SOAPTTDChannelFactory(string configurationEndpointName, string remoteAddress, params string[] pathValues)
      : base(configurationEndpointName, remoteAddress, pathValues)
    {
    }
  }
}
