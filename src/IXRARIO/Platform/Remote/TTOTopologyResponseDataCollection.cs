/*
 * A list of TTOTopologyResponseData serialized as ResponseDataCollection with ResponseData items;
 * the copying constructor leaves the list empty when its source is null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
    [CollectionDataContract(Name = "ResponseDataCollection", ItemName = "ResponseData")]
    public class TTOTopologyResponseDataCollection : List<TTOTopologyResponseData>
    {
        public TTOTopologyResponseDataCollection()
        {
        }

        public TTOTopologyResponseDataCollection(IEnumerable<TTOTopologyResponseData> source)
        {
            if (object.ReferenceEquals(source, null))
                return;
            this.AddRange(source);
        }
    }
}
