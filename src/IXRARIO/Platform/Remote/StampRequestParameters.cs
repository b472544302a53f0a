/*
 * Request parameters carrying a connection ID, serialized under the contract name
 * AuthRequestParameters.
 */
using System;
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract(Name = "AuthRequestParameters")]
  public class StampRequestParameters : RequestParameters
  {
    [DataMember]
    public Guid ConnectionID;
  }
}
