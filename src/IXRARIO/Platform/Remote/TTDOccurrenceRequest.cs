/*
 * Message contract that puts the occurrence request parameters into the SOAP body as its single
 * member.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  [MessageContract]
  public class TTDOccurrenceRequest
  {
    [MessageBodyMember]
    public TTDOccurrenceRequestParameters Parameters;
  }
}
