/*
 * A plain list of segment strings with a constant naming each item "Segment".
 */
using Bellelin.Core;
using Bellelin.Core.Parsers.Xml.Linq;
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    public class SegmentList : List<string>
    {
        public const string PropertyListItem = "Segment";

    }
}
