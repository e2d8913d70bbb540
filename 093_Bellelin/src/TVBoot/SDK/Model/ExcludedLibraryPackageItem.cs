/*
 * A StringModel subclass carrying a single Value string, with TAGNAME as its XML element name.
 */
namespace Bellelin.TVBoot.SDK.Model
{
    public class ExcludedLibraryPackageItem : StringModel
    {
        #region Constants

        internal const string TAGNAME = "ExcludedLibraryPackageItem";

        #endregion Constants

        #region Constructors

        public ExcludedLibraryPackageItem()
        {
        }

        #endregion Constructors
    }
}
