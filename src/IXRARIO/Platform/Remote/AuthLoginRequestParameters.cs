/*
 * Login request body carrying account, token and ClienVersion data alongside the machine name
 * inherited from the common request contract.
 */
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract]
  public class AuthLoginRequestParameters : RequestParameters
  {
    [DataMember]
    public string Account;
    [DataMember]
    public string Token;
    [DataMember(EmitDefaultValue = true)]
    public VersionData ClienVersion;
  }
}
