/*
 * Message contract that puts the compare response parameters into the SOAP body as its single
 * member.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
  [MessageContract]
  public class TTDCompareResponse
  {
    [MessageBodyMember]
    public TTDCompareResponseParameters Parameters;
  }
}
