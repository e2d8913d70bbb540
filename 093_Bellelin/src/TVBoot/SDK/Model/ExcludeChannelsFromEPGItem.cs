/*
 * Adds nothing beyond the inherited Value string, plus a TAGNAME constant giving the XML element
 * name for this item.
 */
namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Represents excluded channels from EPG
    /// </summary>
    public class ExcludeChannelsFromEPGItem : StringModel
    {
        #region Constants

        internal const string TAGNAME = "ExcludeChannelsFromEPGItem";

        #endregion Constants

        #region Constructors

        public ExcludeChannelsFromEPGItem()
        {
        }

        #endregion Constructors
    }
}
