/*
 * One search hit, serialized under the contract name SearchData: an integer ReprCode with RefCode
 * and ReprName strings.
 */
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
    [DataContract(Name = "SearchData")]
    public class TTOSearchResponseData
    {
        [DataMember]
        public int ReprCode;
        [DataMember]
        public string RefCode;
        [DataMember]
        public string ReprName;
    }
}
