/*
 * Builds a ChannelFactoryWrapper from a named configuration endpoint, optionally extending the
 * override address with path segments.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  public class ServiceChannelFactory<TChannel> : ChannelFactoryWrapper<TChannel>
  {
    public ServiceChannelFactory(string configurationEndpointName)
      : base(new ChannelFactory<TChannel>(configurationEndpointName))
    {
    }

    public ServiceChannelFactory(string configurationEndpointName, string remoteAddress, params string[] pathValues)
      : base(new ChannelFactory<TChannel>(configurationEndpointName), remoteAddress)
    {
      if (object.ReferenceEquals(pathValues, null))
        return;
      // Each segment is appended after a slash, so "base" with "a" and "b" becomes "base/a/b".
      foreach (string str in pathValues)
        this.remoteAddress_ = this.remoteAddress_ + "/" + str;
    }
  }
}
