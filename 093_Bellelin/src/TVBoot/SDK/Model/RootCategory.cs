/*
 * Model of a root category holding an Id and a list of segment strings. The Property constants
 * hold those property names as text.
 */
namespace Bellelin.TVBoot.SDK.Model
{
    public class RootCategory
    {
        #region Methods

        #region Constants

        public const string PropertyId = "Id";
        public const string PropertySegments = "Segments";

        #endregion Constants

        #region Constructors

        public RootCategory()
        {
        }

        #endregion Constructors

        #endregion Methods

        #region Properties

        public virtual string Id { get; set; }
        public virtual SegmentList Segments { get; set; }

        #endregion Properties
    }
}
