/*
 * A plain list of Platform objects with a constant naming each item "Platform".
 */
using Bellelin.Core;
using Bellelin.Core.Parsers.Xml.Linq;
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    public class PlatformList : List<Platform>
    {
        public const string PropertyListItem = "Platform";
    }
}
