/*
 * Adds no fields, so a token update reply is only the inherited success flag and error text.
 */
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract]
  public class AuthUpdateTokenResponseParameters : ResponseParameters
  {
  }
}
