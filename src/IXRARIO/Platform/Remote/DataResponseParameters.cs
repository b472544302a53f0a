/*
 * Response parameters extended with a field number and a sort direction, serialized as
 * DataResponseParameters.
 */
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract(Name = "DataResponseParameters")]
  public class DataResponseParameters : ResponseParameters
  {
    [DataMember]
    public int FieldNumber;
    [DataMember]
    public bool Descending;
  }
}
