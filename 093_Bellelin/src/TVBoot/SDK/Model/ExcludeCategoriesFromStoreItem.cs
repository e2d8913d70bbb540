/*
 * A StringModel subclass that carries one string Value; TAGNAME holds the element name for this
 * item type.
 */
namespace Bellelin.TVBoot.SDK.Model
{
    public class ExcludeCategoriesFromStoreItem : StringModel
    {
        #region Constants

        internal const string TAGNAME = "ExcludeCategoriesFromStoreItem";

        #endregion Constants

        #region Constructors

        public ExcludeCategoriesFromStoreItem()
        {
        }

        #endregion Constructors
    }
}
