/*
 * A list of TTDRelationResponseData serialized as ResponseDataCollection with ResponseData items;
 * the copying constructor treats a null source as empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [CollectionDataContract(Name = "ResponseDataCollection", ItemName = "ResponseData")]
  public class TTDRelationResponseDataCollection : List<TTDRelationResponseData>
  {
    public TTDRelationResponseDataCollection()
    {
    }

    public TTDRelationResponseDataCollection(IEnumerable<TTDRelationResponseData> source)
    {
      if (object.ReferenceEquals(source, null))
        return;
      this.AddRange(source);
    }
  }
}
