/*
 * A list of Guids serialized as RequestDataCollection with RequestData items; passing a null
 * source to the copying constructor gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [CollectionDataContract(Name = "RequestDataCollection", ItemName = "RequestData")]
  public class TTDRelationRefcodeRequestDataCollection : List<Guid>
  {
    public TTDRelationRefcodeRequestDataCollection()
    {
    }

    public TTDRelationRefcodeRequestDataCollection(IEnumerable<Guid> source)
    {
      if (object.ReferenceEquals(source, null))
        return;
      this.AddRange(source);
    }
  }
}
