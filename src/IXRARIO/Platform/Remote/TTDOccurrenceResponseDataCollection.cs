/*
 * A list of TTDOccurrenceResponseData serialized as ResponseDataCollection with ResponseData
 * items; the copying constructor leaves the list empty for a null source.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [CollectionDataContract(Name = "ResponseDataCollection", ItemName = "ResponseData")]
  public class TTDOccurrenceResponseDataCollection : List<TTDOccurrenceResponseData>
  {
    public TTDOccurrenceResponseDataCollection()
    {
    }

    public TTDOccurrenceResponseDataCollection(IEnumerable<TTDOccurrenceResponseData> source)
    {
      if (object.ReferenceEquals(source, null))
        return;
      this.AddRange(source);
    }
  }
}
