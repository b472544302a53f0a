/*
 * One node record holding an ID, a TTD name, an order number and the NodeCS, NodeES and NodeVS
 * strings, serialized as ResponseData.
 */
using System;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract(Name = "ResponseData")]
  public class TTDIndexNodeResponseData
  {
    [DataMember]
    public Guid NodeID;
    [DataMember]
    public string TTDName;
    [DataMember]
    public int NodeOrder;
    [DataMember]
    public string NodeCS;
    [DataMember]
    public string NodeES;
    [DataMember]
    public string NodeVS;
  }
}
