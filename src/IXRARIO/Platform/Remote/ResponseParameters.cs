/*
 * Common response contract, named CommonResponseParameters on the wire: a success flag and an
 * error string that is serialized even when null.
 */
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract(Name = "CommonResponseParameters")]
  public class ResponseParameters
  {
    [DataMember]
    public bool Success;
    [DataMember(EmitDefaultValue = true)]
    public string Error;
  }
}
