/*
 * A list of integer and string tuples serialized as RequestDataCollection with RequestData items;
 * passing a null source to the copying constructor gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
    [CollectionDataContract(Name = "RequestDataCollection", ItemName = "RequestData")]
    public class TTOTopologyRequestDataCollection : List<Tuple<int, string>>
    {
        public TTOTopologyRequestDataCollection()
        {
        }

        public TTOTopologyRequestDataCollection(
          IEnumerable<Tuple<int, string>> source)
        {
            if (object.ReferenceEquals(source, null))
                return;
            this.AddRange(source);
        }
    }
}
