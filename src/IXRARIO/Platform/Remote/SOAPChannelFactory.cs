/*
 * Builds a WCF channel factory from a named configuration endpoint and hands it to the wrapper
 * base. Only the constructor that takes a remote address changes that address.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  public class SOAPChannelFactory<TChannel> : ChannelFactoryWrapper<TChannel>
  {
    public SOAPChannelFactory(string configurationEndpointName)
      : base(new ChannelFactory<TChannel>(configurationEndpointName))
    {
    }

    public SOAPChannelFactory(string configurationEndpointName, string remoteAddress)
      : base(new ChannelFactory<TChannel>(configurationEndpointName), remoteAddress)
    {
      // Runs after the base constructor has stored the address, so an address of host/svc becomes
      // host/svc/SOAP.
      this.remoteAddress_ = this.remoteAddress_ + "/" + "SOAP";
    }
  }
}
