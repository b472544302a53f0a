/*
 * Message contract that puts the occurrence refcode response parameters into the SOAP body as its
 * single member.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  [MessageContract]
  public class TTDOccurrenceRefcodeResponse
  {
    [MessageBodyMember]
    public TTDOccurrenceRefcodeResponseParameters Parameters;
  }
}
