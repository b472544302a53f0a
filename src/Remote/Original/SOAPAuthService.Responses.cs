using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
    [DataContract]
    public class AuthLoginResponseParameters : ResponseParameters
    {
        [DataMember]
        public Guid ConnectionID;

        [DataMember]
        public bool Registered;
    }

    [DataContract]
    public class AuthLogoutResponseParameters : ResponseParameters
    {
    }

    [MessageContract]
    public class AuthLoginResponse
    {
        [MessageBodyMember]
        public AuthLoginResponseParameters Parameters;
    }

    [MessageContract]
    public class AuthLogoutResponse
    {
        [MessageBodyMember]
        public AuthLogoutResponseParameters Parameters;
    }

    [MessageContract]
    public class AuthUpdateTokenResponse
    {
        [MessageBodyMember]
        public AuthUpdateTokenResponseParameters Parameters;
    }
}
