/*
 * A topology record holding a TTD ID plus the RefCode, TTDName, ZFWC, RepName and MSRC strings,
 * serialized under the contract name ResponseData.
 */
using System;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
    [DataContract(Name = "ResponseData")]
    public class TTOTopologyResponseData
    {
        [DataMember]
        public Guid TTDID;
        [DataMember]
        public string RefCode;
        [DataMember]
        public string TTDName;
        [DataMember]
        public string ZFWC;
        [DataMember]
        public string RepName;
        [DataMember]
        public string MSRC;
    }
}
