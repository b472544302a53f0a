/*
 * Message contract that puts the relation request parameters into the SOAP body as its single
 * member.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
    [MessageContract]
    public class TTORelationRequest
    {
        [MessageBodyMember]
        public TTORelationRequestParameters Parameters;
    }
}
