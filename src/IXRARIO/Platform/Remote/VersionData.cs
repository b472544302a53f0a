/*
 * A major and minor version number pair for data contract serialization.
 */
using System.Runtime.Serialization;

namespace IXRARIO.Platform.Remote
{
  [DataContract]
  public class VersionData
  {
    [DataMember]
    public int Major;
    [DataMember]
    public int Minor;
  }
}
