/*
 * List of strings that SegmentListParser fills from Segment elements' text.
 */
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    public class SegmentList : List<string> { }
}
