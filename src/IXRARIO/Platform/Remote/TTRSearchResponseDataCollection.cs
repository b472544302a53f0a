/*
 * A list of TTRSearchResponseData serialized as ResponseDataCollection with ResponseData items;
 * the copying constructor treats a null source as empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [CollectionDataContract(Name = "ResponseDataCollection", ItemName = "ResponseData")]
  public class TTRSearchResponseDataCollection : List<TTRSearchResponseData>
  {
    public TTRSearchResponseDataCollection()
    {
    }

    public TTRSearchResponseDataCollection(IEnumerable<TTRSearchResponseData> source)
    {
      if (object.ReferenceEquals(source, null))
        return;
      this.AddRange(source);
    }
  }
}
