namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Represents a AppChannel setting or configuration item.
    /// </summary>
    public class AppChannel : StringModel
    {
        /// <summary>
        /// The element name expected by StringModelParser for this type.
        /// </summary>
        internal const string TAGNAME = "AppChannel";
    }
}
