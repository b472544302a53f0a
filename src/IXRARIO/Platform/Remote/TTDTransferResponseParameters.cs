/*
 * Transfer result: a transfer ID string alongside the common success flag and error.
 */
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract(Name = "ResponseParameters")]
  public class TTDTransferResponseParameters : ResponseParameters
  {
    [DataMember]
    public string TransferID;
  }
}
