/*
 * Maps an element's whole text to the matching T_SocialNetworkStatus value, returning null for a
 * null element and throwing InvalidOperationException when nothing matches.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class SocialNetworkStatusParser : ParserBase<XElement, T_SocialNetworkStatus>
    {
        protected override T_SocialNetworkStatus Parse(XElement element)
        {
            if (element != null)
                return T_SocialNetworkStatus.Values.First(v => v.Value == element.Value);

            return null;
        }
    }
}
