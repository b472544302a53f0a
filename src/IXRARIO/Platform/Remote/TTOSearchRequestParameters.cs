/*
 * Search query: a pattern string, an integer operation code and a case flag added to the inherited
 * data request fields.
 */
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
    [DataContract(Name = "RequestParameters")]
    public class TTOSearchRequestParameters : DataRequestParameters
    {
        [DataMember]
        public string Pattern;
        [DataMember]
        public int Operation;
        [DataMember]
        public bool IgnoreCase;
    }
}
