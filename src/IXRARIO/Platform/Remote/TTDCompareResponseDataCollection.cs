/*
 * A list of TTDCompareResponseData serialized as ResponseDataCollection with ResponseData items;
 * the copying constructor treats a null source as empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [CollectionDataContract(Name = "ResponseDataCollection", ItemName = "ResponseData")]
  public class TTDCompareResponseDataCollection : List<TTDCompareResponseData>
  {
    public TTDCompareResponseDataCollection()
    {
    }

    public TTDCompareResponseDataCollection(IEnumerable<TTDCompareResponseData> source)
    {
      if (object.ReferenceEquals(source, null))
        return;
      this.AddRange(source);
    }
  }
}
