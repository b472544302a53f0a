/*
 * Message contract that puts the relation refcode response parameters into the SOAP body as its
 * single member.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  [MessageContract]
  public class TTDRelationRefcodeResponse
  {
    [MessageBodyMember]
    public TTDRelationRefcodeResponseParameters Parameters;
  }
}
