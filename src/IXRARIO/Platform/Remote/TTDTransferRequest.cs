/*
 * Upload message whose parameters travel in a SOAP header the receiver must understand, which
 * leaves the file stream as the only body member.
 */
using System.IO;
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  [MessageContract]
  public class TTDTransferRequest
  {
    [MessageHeader(MustUnderstand = true)]
    public TTDTransferRequestParameters Parameters;
    [MessageBodyMember(Order = 1)]
    public Stream FileData;
  }
}
