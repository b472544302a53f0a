/*
 * An ID and name pair serialized under the contract name SearchData.
 */
using System;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract(Name = "SearchData")]
  public class TTDSearchResponseData
  {
    [DataMember]
    public Guid ID;
    [DataMember]
    public string Name;
  }
}
