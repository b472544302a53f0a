/*
 * Gives each SOAP service instance the calling client's address, read from the incoming message
 * properties while the service object is built.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace IXRARIO.Platform.Remote
{
    public abstract class SOAPService : RemoteService
    {
        public SOAPService()
        {
            RemoteEndpointMessageProperty remoteProperty = null;

            // OperationContext.Current is null outside a WCF call, so building a subclass there
            // fails on the next line.
            OperationContext currentContext = OperationContext.Current;
            MessageProperties messageProperties = currentContext.IncomingMessageProperties;

            if(messageProperties.ContainsKey(RemoteEndpointMessageProperty.Name)) {

                object property = messageProperties[RemoteEndpointMessageProperty.Name];
                remoteProperty = property as RemoteEndpointMessageProperty;

                if(!object.ReferenceEquals(remoteProperty, null)) {

                    remoteAddress_ = remoteProperty.Address;
                }
            }
        }
    }
}
