/*
 * An ID with StandName and ClustName strings, serialized under the contract name ResponseData.
 */
using System;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract(Name = "ResponseData")]
  public class TTRSearchResponseData
  {
    [DataMember]
    public Guid ID;
    [DataMember]
    public string StandName;
    [DataMember]
    public string ClustName;
  }
}
