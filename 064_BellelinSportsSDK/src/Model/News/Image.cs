/*
 * Holds one news image as five settable properties, each tagged with a serialized name taken from
 * a matching string constant, so the attribute and any code that refers to the names share one
 * spelling.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.News
{
  public class Image
  {
    public const string PropertySource = "Source";

    public const string PropertyFilename = "Filename";

    public const string PropertyTarget = "Target";

    public const string PropertyDescription = "Description";

    public const string PropertyId = "Id";

    [DataMember(Name = PropertySource)]
    public string Source { get; set; }

    [DataMember(Name = PropertyFilename)]
    public string Filename { get; set; }

    [DataMember(Name = PropertyTarget)]
    public string Target { get; set; }

    [DataMember(Name = PropertyDescription)]
    public string Description { get; set; }

    /// <summary>
    /// Id is a non-nullable int, so it stays 0 until it is set.
    /// </summary>
    [DataMember(Name = PropertyId)]
    public int Id { get; set; }
  }
}
