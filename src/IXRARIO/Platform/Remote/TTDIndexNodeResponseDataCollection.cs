/*
 * A list of TTDIndexNodeResponseData serialized as ResponseDataCollection with ResponseData items;
 * the copying constructor leaves the list empty for a null source.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [CollectionDataContract(Name = "ResponseDataCollection", ItemName = "ResponseData")]
  public class TTDIndexNodeResponseDataCollection : List<TTDIndexNodeResponseData>
  {
    public TTDIndexNodeResponseDataCollection()
    {
    }

    public TTDIndexNodeResponseDataCollection(IEnumerable<TTDIndexNodeResponseData> source)
    {
      if (object.ReferenceEquals(source, null))
        return;
      this.AddRange(source);
    }
  }
}
