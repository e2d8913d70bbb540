/*
 * Pairs a string Id with a Regex held as a settable property.
 */
using System.Text.RegularExpressions;

namespace Bellelin.TV.BOOT.SDK.Model
{
    public class ChannelSearchExpression
    {
        public virtual string Id { get; set; }

        public virtual Regex Expression { get; set; }
    }
}
