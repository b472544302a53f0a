/*
 * Holds the message contracts for TTD and TTO calls. Each request or response class carries one
 * parameters object as its only body member, so that object's data contract forms the whole SOAP
 * body. The requests cover compare, occurrence refcode, relation refcode and index node lookups.
 * The responses cover occurrence, transfer, topology and index results.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
    [MessageContract]
    public class TTDCompareRequest
    {
        [MessageBodyMember]
        public TTDCompareRequestParameters Parameters;
    }

    [MessageContract]
    public class TTDOccurrenceRefcodeRequest
    {
        [MessageBodyMember]
        public TTDOccurrenceRefcodeRequestParameters Parameters;
    }

    [MessageContract]
    public class TTDRelationRefcodeRequest
    {
        [MessageBodyMember]
        public TTDRelationRefcodeRequestParameters Parameters;
    }

    [MessageContract]
    public class TTDIndexNodeRequest
    {
        [MessageBodyMember]
        public TTDIndexNodeRequestParameters Parameters;
    }

    [MessageContract]
    public class TTDOccurrenceResponse
    {
        [MessageBodyMember]
        public TTDOccurrenceResponseParameters Parameters;
    }

    [MessageContract]
    public class TTDTransferResponse
    {
        [MessageBodyMember]
        public TTDTransferResponseParameters Parameters;
    }

    [MessageContract]
    public class TTOTopologyResponse
    {
        [MessageBodyMember]
        public TTOTopologyResponseParameters Parameters;
    }

    [MessageContract]
    public class TTDIndexResponse
    {
        [MessageBodyMember]
        public TTDIndexResponseParameters Parameters;
    }
}
