/*
 * Abstract service base holding the caller's address and exposing the service host's Closing
 * event.
 */
using System;
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  public abstract class RemoteService : IDisposable
  {
    protected string remoteAddress_;

    public abstract void Dispose();

    protected event EventHandler HostClosing
    {
      // Needs an active operation to reach the host.
      add
      {
        OperationContext.Current.Host.Closing += value;
      }
      remove
      {
        OperationContext.Current.Host.Closing -= value;
      }
    }
  }
}
