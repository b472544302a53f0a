using System;
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  public class ChannelFactoryWrapper<TChannel> : IDisposable
  {
    private System.ServiceModel.ChannelFactory<TChannel> factory_;

    protected string remoteAddress_;

    public ChannelFactoryWrapper(System.ServiceModel.ChannelFactory<TChannel> factory, string remoteAddress = null)
    {
      this.factory_ = factory;
      this.remoteAddress_ = remoteAddress;
    }

    public void Dispose()
    {
      IDisposable disposable = (IDisposable) this.factory_;
      if (object.ReferenceEquals((object) disposable, (object) null))
        return;
      disposable.Dispose();
    }

    public TChannel CreateChannel()
    {
      if (string.IsNullOrEmpty(this.remoteAddress_))
        return this.factory_.CreateChannel();
      return this.factory_.CreateChannel(new EndpointAddress(this.remoteAddress_));
    }

    public TChannel CreateChannel(string userName, string password)
    {
      this.factory_.Credentials.UserName.UserName = userName;
      this.factory_.Credentials.UserName.Password = password;
      return this.CreateChannel();
    }
  }
}
