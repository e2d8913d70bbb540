/*
 * Parses every direct child of parent named elementName into a T_UserAccountInfo with the injected
 * parser and returns them as an array in document order. No matches give an empty array, and a
 * null parent throws.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class UserAccountInfosParser : BTAParserBase, IStringFilteringParser<XElement, T_UserAccountInfo[]> 
    {
        private IParser<XElement, T_UserAccountInfo> _UserAccountInfoParser;

        public UserAccountInfosParser(IParser<XElement, T_UserAccountInfo> userAccountInfoParser)
        {
            _UserAccountInfoParser = userAccountInfoParser ?? throw new ArgumentNullException(nameof(userAccountInfoParser));
        }

        public T_UserAccountInfo[] Parse(XElement parent, string elementName)
        {
            return parent.Elements(elementName).Select(e => _UserAccountInfoParser.Parse(e)).ToArray();
        }
    }
}
