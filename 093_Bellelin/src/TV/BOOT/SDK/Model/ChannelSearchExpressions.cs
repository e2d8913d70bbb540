using System.Collections.Generic;

namespace Bellelin.TV.BOOT.SDK.Model
{
    /// <summary>
    /// <para>Represents a list of channel search expressions.</para>
    /// </summary>
    public class ChannelSearchExpressions : List<ChannelSearchExpression>
    {
        /// <summary>
        /// The tag name that identifies this section in the document.
        /// </summary>
        internal const string TAGNAME = "ChannelSearchExpressions";
    }
}
