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
      add
      {
        OperationContext.Current.Host.Closing += new EventHandler(value.Invoke);
      }
      remove
      {
        OperationContext.Current.Host.Closing -= new EventHandler(value.Invoke);
      }
    }
  }
}
