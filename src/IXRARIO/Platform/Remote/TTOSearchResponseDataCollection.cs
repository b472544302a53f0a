/*
 * A list of TTOSearchResponseData serialized as SearchDataCollection with SearchData items; the
 * copying constructor leaves the list empty when its source is null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
    [CollectionDataContract(Name = "SearchDataCollection", ItemName = "SearchData")]
    public class TTOSearchResponseDataCollection : List<TTOSearchResponseData>
    {
        public TTOSearchResponseDataCollection()
        {
        }

        public TTOSearchResponseDataCollection(IEnumerable<TTOSearchResponseData> source)
        {
            if (object.ReferenceEquals(source, null))
                return;
            this.AddRange(source);
        }
    }
}
