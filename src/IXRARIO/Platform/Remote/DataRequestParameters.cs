/*
 * Offset, limit and field-number integers plus a descending flag shared by the data query
 * requests, serialized under the contract name DataRequestParameters on top of the stamp request
 * fields.
 */
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract(Name = "DataRequestParameters")]
  public class DataRequestParameters : StampRequestParameters
  {
    [DataMember]
    public int ResultOffset;
    [DataMember]
    public int ResultLimit;
    [DataMember]
    public int FieldNumber;
    [DataMember]
    public bool Descending;
  }
}
