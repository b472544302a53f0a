/*
 * An ID and name pair serialized under the contract name ResponseData.
 */
using System;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract(Name = "ResponseData")]
  public class TTDCompareResponseData
  {
    [DataMember]
    public Guid ID;
    [DataMember]
    public string Name;
  }
}
