/*
 * Message contract that puts the topology request parameters into the SOAP body as its single
 * member.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
    [MessageContract]
    public class TTOTopologyRequest
    {
        [MessageBodyMember]
        public TTOTopologyRequestParameters Parameters;
    }
}
