/*
 * Transfer header data: a file name added to the inherited stamp request fields.
 */
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract(Name = "RequestParameters")]
  public class TTDTransferRequestParameters : StampRequestParameters
  {
    [DataMember]
    public string FileName;
  }
}
