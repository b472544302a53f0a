/*
 * A list of TTDIndexResponseData serialized as ResponseDataCollection with ResponseData items; the
 * copying constructor treats a null source as empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [CollectionDataContract(Name = "ResponseDataCollection", ItemName = "ResponseData")]
  public class TTDIndexResponseDataCollection : List<TTDIndexResponseData>
  {
    public TTDIndexResponseDataCollection()
    {
    }

    public TTDIndexResponseDataCollection(IEnumerable<TTDIndexResponseData> source)
    {
      if (object.ReferenceEquals(source, null))
        return;
      this.AddRange(source);
    }
  }
}
