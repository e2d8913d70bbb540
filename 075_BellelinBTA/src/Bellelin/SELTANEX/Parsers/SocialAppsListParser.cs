/*
 * Maps every direct child with the given name to a social-apps entry through the injected parser
 * and returns them as an array in document order.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;

namespace Bellelin.SELTANEX.Parsers
{
    public class SocialAppsListParser : SELTANEXParserBase, IStringFilteringParser<XElement, T_SocialApps[]>
    {
        #region Public Methods
        public SocialAppsListParser(IParser<XElement, T_SocialApps> socialAppsParser)
        {
            _SocialAppsParser = socialAppsParser ?? throw new ArgumentNullException(nameof(socialAppsParser));
        }

        public T_SocialApps[] Parse(XElement parent, string elementName)
        {
            // parent is not checked, so a null parent throws NullReferenceException; no matches
            // give an empty array.
            var query = from e in parent.Elements(elementName) select _SocialAppsParser.Parse(e);
            return query.ToArray();
        }
        #endregion

        private IParser<XElement, T_SocialApps> _SocialAppsParser;
    }
}
