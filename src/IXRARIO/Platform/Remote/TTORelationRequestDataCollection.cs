/*
 * A list of strings serialized as RequestDataCollection with RequestData items; passing a null
 * source to the copying constructor gives an empty list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
    [CollectionDataContract(Name = "RequestDataCollection", ItemName = "RequestData")]
    public class TTORelationRequestDataCollection : List<string>
    {
        public TTORelationRequestDataCollection()
        {
        }

        public TTORelationRequestDataCollection(IEnumerable<string> source)
        {
            if (object.ReferenceEquals(source, null))
                return;
            this.AddRange(source);
        }
    }
}
