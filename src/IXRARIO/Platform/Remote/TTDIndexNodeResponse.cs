/*
 * Message contract that puts the index node response parameters into the SOAP body as its single
 * member.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  [MessageContract]
  public class TTDIndexNodeResponse
  {
    [MessageBodyMember]
    public TTDIndexNodeResponseParameters Parameters;
  }
}
