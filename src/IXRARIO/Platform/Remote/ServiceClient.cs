/*
 * Base for service clients: it keeps the channel factory wrapper given to its constructor, creates
 * channels from it through an overridable method, and disposes the wrapper when the client itself
 * is disposed.
 */
using System;

namespace IXRARIO.Platform.Remote
{
  public abstract class ServiceClient<TChannel> : IDisposable
  {
    protected ChannelFactoryWrapper<TChannel> factoryWrapper_;

    protected ServiceClient(ChannelFactoryWrapper<TChannel> factoryWrapper)
    {
      this.factoryWrapper_ = factoryWrapper;
    }

    protected virtual TChannel CreateWrappedChannel()
    {
      return this.factoryWrapper_.CreateChannel();
    }

    public void Dispose()
    {
      this.factoryWrapper_.Dispose();
    }
  }
}
