/*
 * Message contract that puts the refcode response parameters into the SOAP body as its single
 * member.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  [MessageContract]
  public class TTRRefcodeResponse
  {
    [MessageBodyMember]
    public TTRRefcodeResponseParameters Parameters;
  }
}
