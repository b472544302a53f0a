using System.ServiceModel;
using System.ServiceModel.Channels;

namespace IXRARIO.Platform.Remote
{
  public abstract class RESTService : RemoteService
  {
    public RESTService()
    {
      object obj = (object) null;
      OperationContext current = OperationContext.Current;
      MessageProperties incomingMessageProperties = current.IncomingMessageProperties;
      if (!incomingMessageProperties.TryGetValue(RemoteEndpointMessageProperty.Name, out obj))
        return;
      RemoteEndpointMessageProperty endpointMessageProperty = obj as RemoteEndpointMessageProperty;
      if (object.ReferenceEquals((object) endpointMessageProperty, (object) null))
        return;
      this.remoteAddress_ = endpointMessageProperty.Address;
    }
  }
}
