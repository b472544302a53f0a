/*
 * Message contract that puts the relation response parameters into the SOAP body as its single
 * member.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  [MessageContract]
  public class TTDRelationResponse
  {
    [MessageBodyMember]
    public TTDRelationResponseParameters Parameters;
  }
}
