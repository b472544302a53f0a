/*
 * Holds the data contracts for TTD request parameters: a pattern search, a comparison keyed by a
 * transfer Guid with four switches, and two Guid lists for relation and index node lookups. Every
 * parameter class extends DataRequestParameters and serializes under the contract name
 * RequestParameters. Each Guid list travels as a RequestDataCollection element holding one
 * RequestData element per Guid.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
    [DataContract(Name = "RequestParameters")]
    public class TTDSearchRequestParameters : DataRequestParameters
    {
        [DataMember]
        public String Pattern;

        [DataMember]
        public int Operation;

        [DataMember]
        public bool IgnoreCase;
    }

    [CollectionDataContract(Name = "RequestDataCollection", ItemName = "RequestData")]
    public class TTDRelationRequestDataCollection : System.Collections.Generic.List<Guid>
    {
        public TTDRelationRequestDataCollection() { }
        /// <summary>
        /// A null source gives an empty list, not the ArgumentNullException that AddRange would
        /// throw.
        /// </summary>
        public TTDRelationRequestDataCollection(System.Collections.Generic.IEnumerable<Guid> source)
        {
            if(object.ReferenceEquals(source, null)) { return; }

            this.AddRange(source);
        }
    }

    [DataContract(Name = "RequestParameters")]
    public class TTDRelationRequestParameters : DataRequestParameters
    {
        /// <summary>
        /// EmitDefaultValue is true, so a null collection is still written as a nil element rather
        /// than left out.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        public TTDRelationRequestDataCollection DataCollection = null;
    }

    [DataContract(Name = "RequestParameters")]
    public class TTDCompareRequestParameters : DataRequestParameters
    {
        [DataMember]
        public Guid TransferID;

        [DataMember]
        public bool CompareTS;

        [DataMember]
        public bool CompareCS;

        [DataMember]
        public bool CompareEPS;

        [DataMember]
        public bool CompareVS;
    }

    [CollectionDataContract(Name = "RequestDataCollection", ItemName = "RequestData")]
    public class TTDIndexNodeRequestDataCollection : System.Collections.Generic.List<Guid>
    {
        public TTDIndexNodeRequestDataCollection() { }
        public TTDIndexNodeRequestDataCollection(System.Collections.Generic.IEnumerable<Guid> source)
        {
            if(object.ReferenceEquals(source, null)) { return; }

            this.AddRange(source);
        }
    }

    [DataContract(Name = "RequestParameters")]
    public class TTDIndexNodeRequestParameters : DataRequestParameters
    {
        /// <summary>
        /// The same rule applies here as for the relation parameters: null is serialized, not
        /// omitted.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        public TTDIndexNodeRequestDataCollection DataCollection = null;
    }
}
