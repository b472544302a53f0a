/*
 * Message contract that puts the login response parameters into the SOAP body as its single
 * member.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  [MessageContract]
  public class AuthLoginResponse
  {
    [MessageBodyMember]
    public AuthLoginResponseParameters Parameters;
  }
}
