/*
 * Holds a root category's id and its segments, with constants equal to the property names.
 */
namespace Bellelin.TVBoot.SDK.Model
{
    public class RootCategory
    {


        public const string PropertyId = "Id";
        public const string PropertySegments = "Segments";


        public virtual string Id { get; set; }
        public virtual SegmentList Segments { get; set; }

    }
}
