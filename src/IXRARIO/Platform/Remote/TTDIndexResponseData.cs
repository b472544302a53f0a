/*
 * An index record with ID, name, a TS string and a 64-bit node count, serialized as ResponseData.
 */
using System;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract(Name = "ResponseData")]
  public class TTDIndexResponseData
  {
    [DataMember]
    public Guid ID;
    [DataMember]
    public string Name;
    [DataMember]
    public string TS;
    [DataMember]
    public long NodeCount;
  }
}
