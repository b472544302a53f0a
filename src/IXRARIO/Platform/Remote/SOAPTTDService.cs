/*
 * Declares the TTD SOAP contract, with nine request-reply operations that each take one message
 * contract and return one. Each Action joins the namespace, the service name TTDService and the
 * operation name with slashes. Calls are dispatched on that string, so changing an Action stops
 * peers built against the old value from reaching the operation.
 */
using System.ServiceModel;

namespace IXRARIO.Platform.Remote
{
    [ServiceContract(Namespace = "IXRARIO.Expert.Remote", Name = "TTDService")]
    public interface ISOAPTTDService
    {
        [OperationContract(Action = "IXRARIO.Expert.Remote/TTDService/Transfer")]
        TTDTransferResponse Transfer(TTDTransferRequest request);

        [OperationContract(Action = "IXRARIO.Expert.Remote/TTDService/Search")]
        TTDSearchResponse Search(TTDSearchRequest request);

        [OperationContract(Action = "IXRARIO.Expert.Remote/TTDService/Compare")]
        TTDCompareResponse Compare(TTDCompareRequest request);

        [OperationContract(Action = "IXRARIO.Expert.Remote/TTDService/GetOccurrence")]
        TTDOccurrenceResponse GetOccurrence(TTDOccurrenceRequest request);

        /// <summary>
        /// The refcode lookups are separate operations next to GetOccurrence and GetRelation, each
        /// with its own message types and Action.
        /// </summary>
        [OperationContract(Action = "IXRARIO.Expert.Remote/TTDService/GetOccurrenceRefcode")]
        TTDOccurrenceRefcodeResponse GetOccurrenceRefcode(TTDOccurrenceRefcodeRequest request);

        [OperationContract(Action = "IXRARIO.Expert.Remote/TTDService/GetRelation")]
        TTDRelationResponse GetRelation(TTDRelationRequest request);

        [OperationContract(Action = "IXRARIO.Expert.Remote/TTDService/GetRelationRefcode")]
        TTDRelationRefcodeResponse GetRelationRefcode(TTDRelationRefcodeRequest request);

        [OperationContract(Action = "IXRARIO.Expert.Remote/TTDService/GetIndex")]
        TTDIndexResponse GetIndex(TTDIndexRequest request);

        [OperationContract(Action = "IXRARIO.Expert.Remote/TTDService/GetIndexNode")]
        TTDIndexNodeResponse GetIndexNode(TTDIndexNodeRequest request);
    }
}
