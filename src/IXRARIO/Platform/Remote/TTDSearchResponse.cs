/*
 * Message contract that puts the search response parameters into the SOAP body as its single
 * member.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  [MessageContract]
  public class TTDSearchResponse
  {
    [MessageBodyMember]
    public TTDSearchResponseParameters Parameters;
  }
}
