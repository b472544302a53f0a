/*
 * Message contract that puts the logout response parameters into the SOAP body as its single
 * member.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  [MessageContract]
  public class AuthLogoutResponse
  {
    [MessageBodyMember]
    public AuthLogoutResponseParameters Parameters;
  }
}
