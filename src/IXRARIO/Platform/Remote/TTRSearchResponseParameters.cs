/*
 * Search results: a total count and a data collection, serialized even when null, under contract
 * name ResponseParameters.
 */
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract(Name = "ResponseParameters")]
  public class TTRSearchResponseParameters : DataResponseParameters
  {
    [DataMember]
    public int TotalCount;
    [DataMember(EmitDefaultValue = true)]
    public TTRSearchResponseDataCollection DataCollection;
  }
}
