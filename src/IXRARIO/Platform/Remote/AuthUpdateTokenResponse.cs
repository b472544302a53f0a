/*
 * Message contract that puts the token update response parameters into the SOAP body as its single
 * member.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  [MessageContract]
  public class AuthUpdateTokenResponse
  {
    [MessageBodyMember]
    public AuthUpdateTokenResponseParameters Parameters;
  }
}
