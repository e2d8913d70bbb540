/*
 * Exposes one string Value from StringModel and adds an internal TAGNAME constant.
 */
using Bellelin.Core;
using Bellelin.Core.Parsers.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Model
{
    public class ExcludeChannelsFromChannelListItem : StringModel
    {
        internal const string TAGNAME = "ExcludeChannelsFromChannelListItem";
    }
}
