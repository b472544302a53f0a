/*
 * Declares the TTR SOAP contract, a channel factory for it, and the search and refcode contracts
 * it uses. A search request wraps a pattern, an integer operation code and a case flag in a
 * RequestParameters body. A refcode reply returns TotalCount together with a list of rows, each
 * holding three strings. The factory forwards its endpoint name, address and path values unchanged
 * to the generic base.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
    [ServiceContract(Namespace = "IXRARIO.Expert.Remote", Name = "TTRService")]
    public interface ISOAPTTRService
    {
        [OperationContract(Action = "IXRARIO.Expert.Remote/TTRService/Search")]
        TTRSearchResponse Search(TTRSearchRequest request);

        /// <summary>
        /// The method is named GetRefcode but its Action ends in Refcode. Dispatch uses the Action,
        /// so peers must send .../TTRService/Refcode.
        /// </summary>
        [OperationContract(Action = "IXRARIO.Expert.Remote/TTRService/Refcode")]
        TTRRefcodeResponse GetRefcode(TTRRefcodeRequest request);
    }

    public class SOAPTTRChannelFactory : ServiceChannelFactory<ISOAPTTRService>
    {
        /// <param name="configurationEndpointName"></param>
        /// <param name="remoteAddress"></param>
        /// <param name="pathValues"></param>
        public SOAPTTRChannelFactory(string configurationEndpointName, 
            string remoteAddress, params string[] pathValues)
            : base(configurationEndpointName, remoteAddress, pathValues) { }
    }

    [MessageContract]
    public class TTRSearchRequest
    {
        [MessageBodyMember]
        public TTRSearchRequestParameters Parameters;
    }

    /// <summary>
    /// Has the same members, base type, contract name and CLR namespace as the TTD search
    /// parameters, so both produce the same XML shape.
    /// </summary>
    [DataContract(Name = "RequestParameters")]
    public class TTRSearchRequestParameters : DataRequestParameters
    {
        [DataMember]
        public String Pattern;

        [DataMember]
        public int Operation;
        
        [DataMember]
        public bool IgnoreCase;
    }

    [DataContract(Name = "ResponseData")]
    public class TTRRefcodeResponseData
    {
        [DataMember]
        public string StandName = null;

        [DataMember]
        public string ClustName = null;

        [DataMember]
        public string RefCode = null;
    }

    [CollectionDataContract(Name = "ResponseDataCollection", ItemName = "ResponseData")]
    public class TTRRefcodeResponseDataCollection : System.Collections.Generic.List<TTRRefcodeResponseData>
    {
        public TTRRefcodeResponseDataCollection() { }
        /// <summary>
        /// A null source yields an empty list; otherwise the items are copied in order.
        /// </summary>
        public TTRRefcodeResponseDataCollection(System.Collections.Generic.IEnumerable<TTRRefcodeResponseData> source)
        {
            if(object.ReferenceEquals(source, null)) { return; }

            this.AddRange(source);
        }
    }

    [DataContract(Name = "ResponseParameters")]
    public class TTRRefcodeResponseParameters : DataResponseParameters
    {
        [DataMember]
        public int TotalCount;

        [DataMember(EmitDefaultValue = true)]
        public TTRRefcodeResponseDataCollection DataCollection = null;
    }
}
