/*
 * Maps an XElement's whole text to the T_SocialNetworkStatus value whose Name matches exactly. It
 * returns FirstOrDefault's default when none matches, and null for a null element.
 */
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SocialNetworkStatusParser : BTAParserBase, IParser<XElement, T_SocialNetworkStatus>
    {
        public T_SocialNetworkStatus Parse(XElement element)
        {
            if (element != null)
                return T_SocialNetworkStatus.Values.FirstOrDefault(v => v.Name == element.Value);

            return null;
        }
    }
}
