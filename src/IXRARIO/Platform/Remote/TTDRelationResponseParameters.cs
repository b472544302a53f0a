/*
 * Relation results: a total count and a data collection, serialized even when null, under the
 * shared contract name ResponseParameters.
 */
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract(Name = "ResponseParameters")]
  public class TTDRelationResponseParameters : DataResponseParameters
  {
    [DataMember]
    public int TotalCount;
    [DataMember(EmitDefaultValue = true)]
    public TTDRelationResponseDataCollection DataCollection;
  }
}
