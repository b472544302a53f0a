/*
 * Declares the TTO SOAP contract with search, topology and relation operations, each dispatched by
 * its fixed Action. It also declares the message contract that carries the search reply parameters
 * as its single body member.
 */
using System;
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
    [ServiceContract(Namespace = "IXRARIO.Expert.Remote", Name = "TTOService")]
    public interface ISOAPTTOService
    {
        [OperationContract(Action = "IXRARIO.Expert.Remote/TTOService/Search")]
        TTOSearchResponse Search(TTOSearchRequest request);

        [OperationContract(Action = "IXRARIO.Expert.Remote/TTOService/GetTopology")]
        TTOTopologyResponse GetTopology(TTOTopologyRequest request);

        [OperationContract(Action = "IXRARIO.Expert.Remote/TTOService/GetRelation")]
        TTORelationResponse GetRelation(TTORelationRequest request);
    }

    [MessageContract]
    public class TTOSearchResponse
    {
        [MessageBodyMember]
        public TTOSearchResponseParameters Parameters;
    }
}
