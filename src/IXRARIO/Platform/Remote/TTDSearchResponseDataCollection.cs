/*
 * A list of TTDSearchResponseData serialized as SearchDataCollection with SearchData items; the
 * copying constructor treats a null source as empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [CollectionDataContract(Name = "SearchDataCollection", ItemName = "SearchData")]
  public class TTDSearchResponseDataCollection : List<TTDSearchResponseData>
  {
    public TTDSearchResponseDataCollection()
    {
    }

    public TTDSearchResponseDataCollection(IEnumerable<TTDSearchResponseData> source)
    {
      if (object.ReferenceEquals(source, null))
        return;
      this.AddRange(source);
    }
  }
}
