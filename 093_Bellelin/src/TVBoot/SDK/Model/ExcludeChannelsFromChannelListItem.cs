namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Represents the excluded channelId from the channel list
    /// </summary>
    public class ExcludeChannelsFromChannelListItem : StringModel
    {
        #region Constants

        /// <summary>
        /// XML element name this item is read from; Value holds the channel id.
        /// </summary>
        internal const string TAGNAME = "ExcludeChannelsFromChannelListItem";

        #endregion Constants

        #region Constructors

        public ExcludeChannelsFromChannelListItem()
        {
        }

        #endregion Constructors
    }
}
