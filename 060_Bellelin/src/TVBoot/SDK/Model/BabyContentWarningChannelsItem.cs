namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Represents a BabyContentWarningChannelsItem setting or configuration item.
    /// </summary>
    public class BabyContentWarningChannelsItem : StringModel
    {
        /// <summary>
        /// The element name expected by StringModelParser for this type.
        /// </summary>
        internal const string TAGNAME = "BabyContentWarningChannelsItem";
    }
}
