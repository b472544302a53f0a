/*
 * Base for REST services that, when built inside a WCF operation, stores the caller's address in
 * remoteAddress_.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace IXRARIO.Platform.Remote
{
  public abstract class RESTService : RemoteService
  {
    public RESTService()
    {
      object obj = null;
      // Without a remote endpoint property, remoteAddress_ stays null.
      if (!OperationContext.Current.IncomingMessageProperties.TryGetValue(RemoteEndpointMessageProperty.Name, out obj))
        return;
      RemoteEndpointMessageProperty endpointMessageProperty = obj as RemoteEndpointMessageProperty;
      if (object.ReferenceEquals(endpointMessageProperty, null))
        return;
      this.remoteAddress_ = endpointMessageProperty.Address;
    }
  }
}
