/*
 * Wraps the parameters of each authentication call (login, logout and token update) as the single
 * body member of a WCF message contract.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
    [MessageContract]
    public class AuthLoginRequest
    {
        [MessageBodyMember]
        public AuthLoginRequestParameters Parameters;
    }

    [MessageContract]
    public class AuthLogoutRequest
    {
        [MessageBodyMember]
        public AuthLogoutRequestParameters Parameters;
    }

    [MessageContract]
    public class AuthUpdateTokenRequest
    {
        [MessageBodyMember]
        public AuthUpdateTokenRequestParameters Parameters;
    }
}
