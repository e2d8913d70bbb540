using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Represents a collection of <see cref="Platform" /> objects.
    /// </summary>
    public class PlatformList : List<Platform> { }
}
