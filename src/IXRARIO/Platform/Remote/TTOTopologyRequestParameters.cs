/*
 * Topology query: adds a data collection to the inherited data request fields, under contract name
 * RequestParameters.
 */
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
    [DataContract(Name = "RequestParameters")]
    public class TTOTopologyRequestParameters : DataRequestParameters
    {
        [DataMember(EmitDefaultValue = true)]
        public TTOTopologyRequestDataCollection DataCollection;
    }
}
