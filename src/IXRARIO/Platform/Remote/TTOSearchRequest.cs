/*
 * Message contract that puts the search request parameters into the SOAP body as its single
 * member.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
    [MessageContract]
    public class TTOSearchRequest
    {
        [MessageBodyMember]
        public TTOSearchRequestParameters Parameters;
    }
}
