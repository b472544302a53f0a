/*
 * Message contract that puts the refcode request parameters into the SOAP body as its single
 * member.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  [MessageContract]
  public class TTRRefcodeRequest
  {
    [MessageBodyMember]
    public TTRRefcodeRequestParameters Parameters;
  }
}
