/*
 * Collects every DisplayName child of an element into a T_DisplayNames, in document order, by
 * passing each one to the injected display name parser. Other children and all attributes are
 * ignored, and a null element gives null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class DisplayNamesParser : ParserBase<XElement, T_DisplayNames>
    {
        #region Private member vars
        private readonly IParser<XElement, T_DisplayName> _DisplayNameParser;
        #endregion

        public DisplayNamesParser(IParser<XElement, T_DisplayName> displayNameParser)
        {
            _DisplayNameParser = displayNameParser ?? throw new ArgumentNullException(nameof(displayNameParser));
        }

        protected override T_DisplayNames Parse(XElement element)
        {
            T_DisplayNames result = null;

            if (element != null)
            {
                // Elements("DisplayName") matches only direct children with that exact unqualified
                // name, and ToList runs the nested parser on each of them before the collection is
                // built. An element without such children gives an empty collection, not null.
                result = new T_DisplayNames(element.Elements("DisplayName").Select(e => _DisplayNameParser.Parse(e)).ToList());
                foreach (var item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        case "DisplayName":
                            break;
                    }
                }

                foreach (var item in element.Attributes())
                {
                    switch (item.Name.ToString())
                    {

                    }
                }
            }

            return result;
        }
    }
}
