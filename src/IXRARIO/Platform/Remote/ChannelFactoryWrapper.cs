/*
 * Wraps a WCF ChannelFactory so callers can open channels either to the configured endpoint or to
 * an address set in remoteAddress_, optionally with user-name credentials. The credential overload
 * may swap in a fresh factory for the same endpoint, and every later channel then comes from that
 * factory.
 */
using System;
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  public class ChannelFactoryWrapper<TChannel> : IDisposable
  {
    private ChannelFactory<TChannel> factory_;

    protected string remoteAddress_;

    public ChannelFactoryWrapper(ChannelFactory<TChannel> factory, string remoteAddress = null)
    {
      this.factory_ = factory;
      this.remoteAddress_ = remoteAddress;
    }

    public void Dispose()
    {
      IDisposable disposable = (IDisposable) this.factory_;
      if (object.ReferenceEquals(disposable, null))
        return;
      disposable.Dispose();
    }

    public TChannel CreateChannel()
    {
      // A null or empty address makes the factory use the endpoint address from its own
      // configuration.
      if (string.IsNullOrEmpty(this.remoteAddress_))
        return this.factory_.CreateChannel();
      return this.factory_.CreateChannel(new EndpointAddress(this.remoteAddress_));
    }

    public TChannel CreateChannel(string userName, string password)
    {
      // An opened factory's credentials are read-only: other credentials take a new factory for the same endpoint.
      if (this.factory_.State != CommunicationState.Created)
        this.factory_ = new ChannelFactory<TChannel>(this.factory_.Endpoint);
      this.factory_.Credentials.UserName.UserName = userName;
      this.factory_.Credentials.UserName.Password = password;
      return this.CreateChannel();
    }
  }
}
