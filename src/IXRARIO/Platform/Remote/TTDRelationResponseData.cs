/*
 * A relation record with ID, StandName, ClustName and a 64-bit occurrence count, serialized as
 * ResponseData.
 */
using System;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract(Name = "ResponseData")]
  public class TTDRelationResponseData
  {
    [DataMember]
    public Guid ID;
    [DataMember]
    public string StandName;
    [DataMember]
    public string ClustName;
    [DataMember]
    public long Occurrence;
  }
}
