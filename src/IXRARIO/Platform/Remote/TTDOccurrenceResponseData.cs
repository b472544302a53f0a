/*
 * A TTD ID and name with a 64-bit occurrence count, serialized under the contract name
 * ResponseData.
 */
using System;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract(Name = "ResponseData")]
  public class TTDOccurrenceResponseData
  {
    [DataMember]
    public Guid TTDID;
    [DataMember]
    public string TTDName;
    [DataMember]
    public long Occurrence;
  }
}
