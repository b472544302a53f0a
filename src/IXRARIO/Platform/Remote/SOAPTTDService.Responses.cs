/*
 * Holds the data contracts for TTD and TTO query replies and the shapes that support them. Each
 * reply parameter class extends DataResponseParameters with a TotalCount and a typed list. Each
 * list serializes as ResponseDataCollection with ResponseData items, so several CLR types share
 * one wire name. Ordering, navigation and generic tuple contracts sit alongside, plus one more
 * Guid request list for index queries.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
    /// <summary>
    /// TotalCount is a member separate from the list, so nothing here derives it from
    /// DataCollection's Count or checks it against that count.
    /// </summary>
    [DataContract(Name = "ResponseParameters")]
    public class TTDIndexResponseParameters : DataResponseParameters
    {
        [DataMember]
        public int TotalCount;

        /// <summary>
        /// EmitDefaultValue is true, so a null list is written as a nil element; the other reply
        /// types follow the same rule.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        public TTDIndexResponseDataCollection DataCollection = null;
    }

    /// <summary>
    /// Serialized as an OrderingDataCollection element holding one OrderingData element per entry,
    /// in list order.
    /// </summary>
    [CollectionDataContract(Name = "OrderingDataCollection", ItemName = "OrderingData")]
    public class OrderingDataCollection : System.Collections.Generic.List<OrderingData>
    {
        public OrderingDataCollection() { }
        /// <summary>
        /// Copies the source items in order; a null source leaves the list empty instead of letting
        /// AddRange throw.
        /// </summary>
        public OrderingDataCollection(System.Collections.Generic.IEnumerable<OrderingData> source)
        {
            if(object.ReferenceEquals(source, null)) { return; }

            this.AddRange(source);
        }
    }

    [DataContract(Name = "OrderingData")]
    public class OrderingData
    {
        [DataMember]
        public int FieldNumber;

        [DataMember]
        public bool Descending;
    }

    /// <summary>
    /// The wire values are the EnumMember strings ACS and DESC, not the member names or 0 and 1.
    /// Renaming a member leaves the XML unchanged, while changing a Value alters it.
    /// </summary>
    [DataContract]
    public enum OrderingMode
    {
        [EnumMember(Value = "ACS")]
        ACSENDING = 0,

        [EnumMember(Value = "DESC")]
        DESCENDING = 1
    }

    /// <summary>
    /// The {0} placeholder is filled with the data contract name of the type argument, so
    /// TupleData&lt;int&gt; serializes as Tuple_int.
    /// </summary>
    [DataContract(Name = "Tuple_{0}")]
    public class TupleData<T1>
    {
        /// <summary>
        /// DataContractSerializer writes private members that are marked DataMember, so Item1 is on
        /// the wire even though it is private.
        /// </summary>
        [DataMember]
        private T1 Item1
        {
            get;
            set;
        }
    };

    /// <summary>
    /// Each larger tuple inherits the smaller one, and base members are serialized before derived
    /// ones, so Item1 comes before Item2. TupleData&lt;int, string&gt; is named Tuple_int_string.
    /// </summary>
    [DataContract(Name = "Tuple_{0}_{1}")]
    public class TupleData<T1, T2> : TupleData<T1>
    {
        [DataMember]
        private T2 Item2
        {
            get;
            set;
        }
    };

    [DataContract(Name = "Tuple_{0}_{1}_{2}")]
    public class TupleData<T1, T2, T3> : TupleData<T1, T2>
    {
        [DataMember]
        private T3 Item3
        {
            get;
            set;
        }
    };

    [DataContract(Name = "Tuple_{0}_{1}_{2}_{3}")]
    public class TupleData<T1, T2, T3, T4> : TupleData<T1, T2, T3>
    {
        [DataMember]
        private T4 Item4
        {
            get;
            set;
        }
    };

    [DataContract(Name = "Tuple_{0}_{1}_{2}_{3}_{4}")]
    public class TupleData<T1, T2, T3, T4, T5> : TupleData<T1, T2, T3, T4>
    {
        [DataMember]
        private T5 Item5
        {
            get;
            set;
        }
    };

    /// <summary>
    /// One occurrence row: the Guid starts as Guid.Empty and the five strings start as null, and
    /// unset strings are still written as nil elements.
    /// </summary>
    [DataContract(Name = "ResponseData")]
    public class TTDOccurrenceRefcodeResponseData
    {
        [DataMember]
        public Guid TTDID = Guid.Empty;

        [DataMember]
        public string TTDName = null;
        
        [DataMember]
        public string RefCode = null;

        [DataMember]
        public string ZFWC = null;

        [DataMember]
        public string RepName = null;

        [DataMember]
        public string MSRC = null;
    }

    [CollectionDataContract(Name = "ResponseDataCollection", ItemName = "ResponseData")]
    public class TTDOccurrenceRefcodeResponseDataCollection : System.Collections.Generic.List<TTDOccurrenceRefcodeResponseData>
    {
        public TTDOccurrenceRefcodeResponseDataCollection() { }
        public TTDOccurrenceRefcodeResponseDataCollection(System.Collections.Generic.IEnumerable<TTDOccurrenceRefcodeResponseData> source)
        {
            if(object.ReferenceEquals(source, null)) { return; }

            this.AddRange(source);
        }
    }

    [DataContract(Name = "ResponseParameters")]
    public class TTDOccurrenceRefcodeResponseParameters : DataResponseParameters
    {
        [DataMember]
        public int TotalCount;

        [DataMember(EmitDefaultValue = true)]
        public TTDOccurrenceRefcodeResponseDataCollection DataCollection = null;
    }

    /// <summary>
    /// A relation refcode row with three strings, all null until the deserializer or a caller fills
    /// them.
    /// </summary>
    [DataContract(Name = "ResponseData")]
    public class TTDRelationRefcodeResponseData
    {
        [DataMember]
        public string StandName = null;

        [DataMember]
        public string ClustName = null;

        [DataMember]
        public string RefCode = null;
    }

    [CollectionDataContract(Name = "ResponseDataCollection", ItemName = "ResponseData")]
    public class TTDRelationRefcodeResponseDataCollection : System.Collections.Generic.List<TTDRelationRefcodeResponseData>
    {
        public TTDRelationRefcodeResponseDataCollection() { }
        public TTDRelationRefcodeResponseDataCollection(System.Collections.Generic.IEnumerable<TTDRelationRefcodeResponseData> source)
        {
            if(object.ReferenceEquals(source, null)) { return; }

            this.AddRange(source);
        }
    }

    [DataContract(Name = "ResponseParameters")]
    public class TTDRelationRefcodeResponseParameters : DataResponseParameters
    {
        [DataMember]
        public int TotalCount;

        [DataMember(EmitDefaultValue = true)]
        public TTDRelationRefcodeResponseDataCollection DataCollection = null;
    }

    /// <summary>
    /// Two integers written as one NavigationData element; no class here applies them or checks
    /// them.
    /// </summary>
    [DataContract(Name = "NavigationData")]
    public class NavigationData
    {
        [DataMember]
        public int DataLimit;

        [DataMember]
        public int DataOffset;
    }

    /// <summary>
    /// A Guid list for index requests that, like the other request lists, travels as
    /// RequestDataCollection with RequestData items.
    /// </summary>
    [CollectionDataContract(Name = "RequestDataCollection", ItemName = "RequestData")]
    public class TTDIndexRequestDataCollection : System.Collections.Generic.List<Guid>
    {
        public TTDIndexRequestDataCollection() { }
        public TTDIndexRequestDataCollection(System.Collections.Generic.IEnumerable<Guid> source)
        {
            if(object.ReferenceEquals(source, null)) { return; }

            this.AddRange(source);
        }
    }

    [DataContract(Name = "RequestParameters")]
    public class TTDIndexRequestParameters : DataRequestParameters
    {
        [DataMember(EmitDefaultValue = true)]
        public TTDIndexRequestDataCollection DataCollection = null;
    }

    /// <summary>
    /// A TTO relation row: a Guid that starts as Guid.Empty and three strings that start as null.
    /// </summary>
    [DataContract(Name = "ResponseData")]
    public class TTORelationResponseData
    {
        [DataMember]
        public Guid TTRID = Guid.Empty;

        [DataMember]
        public string RefCode = null;

        [DataMember]
        public string StandName = null;

        [DataMember]
        public string ClustName = null;
    }

    [CollectionDataContract(Name = "ResponseDataCollection", ItemName = "ResponseData")]
    public class TTORelationResponseDataCollection : System.Collections.Generic.List<TTORelationResponseData>
    {
        public TTORelationResponseDataCollection() { }
        public TTORelationResponseDataCollection(System.Collections.Generic.IEnumerable<TTORelationResponseData> source)
        {
            if(object.ReferenceEquals(source, null)) { return; }

            this.AddRange(source);
        }
    }

    [DataContract(Name = "ResponseParameters")]
    public class TTORelationResponseParameters : DataResponseParameters
    {
        [DataMember]
        public int TotalCount;

        [DataMember(EmitDefaultValue = true)]
        public TTORelationResponseDataCollection DataCollection = null;
    }
}
