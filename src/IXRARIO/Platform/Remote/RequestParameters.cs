/*
 * Common request contract, named CommonRequestParameters on the wire, carrying only the machine
 * name.
 */
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract(Name = "CommonRequestParameters")]
  public class RequestParameters
  {
    [DataMember]
    public string MachineName;
  }
}
