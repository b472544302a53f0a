/*
 * Message contract that puts the index request parameters into the SOAP body as its single member.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  [MessageContract]
  public class TTDIndexRequest
  {
    [MessageBodyMember]
    public TTDIndexRequestParameters Parameters;
  }
}
