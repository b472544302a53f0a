/*
 * Declares the authentication SOAP contract and a typed channel factory for it. Each operation's
 * Action is fixed as the namespace, service and operation name joined by slashes, so the wire
 * action does not follow the method name. The factory only forwards its endpoint name, remote
 * address and path values to the generic base.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
    [ServiceContract(Namespace = "IXRARIO.Expert.Remote", Name = "AuthService")]
    public interface ISOAPAuthService
    {
        [OperationContract(Action = "IXRARIO.Expert.Remote/AuthService/Login")]
        AuthLoginResponse Login(AuthLoginRequest request);

        [OperationContract(Action = "IXRARIO.Expert.Remote/AuthService/Logout")]
        AuthLogoutResponse Logout(AuthLogoutRequest request);

        [OperationContract(Action = "IXRARIO.Expert.Remote/AuthService/UpdateToken")]
        AuthUpdateTokenResponse UpdateToken(AuthUpdateTokenRequest request);
    }

    public class SOAPAuthChannelFactory : ServiceChannelFactory<ISOAPAuthService>
    {
        /// <param name="configurationEndpointName"></param>
        /// <param name="remoteAddress"></param>
        /// <param name="pathValues"></param>
        public SOAPAuthChannelFactory(string configurationEndpointName, 
            string remoteAddress, params string[] pathValues)
            : base(configurationEndpointName, remoteAddress, pathValues) { }
    }
}
