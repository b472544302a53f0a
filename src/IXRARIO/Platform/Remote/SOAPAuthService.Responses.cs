/*
 * These are the data contracts for authentication replies: login adds a connection Guid and a
 * registered flag to the inherited response parameters, and logout adds nothing.
 */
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
}
