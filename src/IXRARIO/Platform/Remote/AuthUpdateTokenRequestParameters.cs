/*
 * Token replacement request body, sending the current token and the new one with the inherited
 * stamp request fields.
 */
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract]
  public class AuthUpdateTokenRequestParameters : StampRequestParameters
  {
    [DataMember]
    public string CurrentToken;
    [DataMember]
    public string NewToken;
  }
}
