/*
 * Builds a WebAccessGroup whose content list comes from passing each direct ContentDisplay child
 * to the injected content display parser, then sets SubItems, Name and Id from the element's
 * attributes. A null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class WebAccessGroupParser : ParserBase<XElement, WebAccessGroup>
    {
        private readonly IParser<XElement, WebAccessContentDisplay> _ContentDisplayParser;

        public WebAccessGroupParser(IParser<XElement, WebAccessContentDisplay> contentDisplayParser)
        {
            _ContentDisplayParser = contentDisplayParser ?? throw new ArgumentNullException(nameof(contentDisplayParser));
        }
        
        protected override WebAccessGroup Parse(XElement element)
        {
            WebAccessGroup result = null;

            if (element!= null)
            {
                // The list is set at construction, in document order, before the attributes are
                // read; a group with no ContentDisplay children still gets an empty list.
                result = new WebAccessGroup(element.Elements("ContentDisplay").Select(e => _ContentDisplayParser.Parse(e)).ToList());
                foreach (var child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        case "ContentDisplay":
                            break;
                    }
                }
                foreach (var at in element.Attributes())
                {
                    switch (at.Name.ToString())
                    {
                        case "Subitems":
                            // The attribute is spelled Subitems with a lower-case i, and its text
                            // must be true or false for bool.Parse, in any letter case.
                            result.SubItems = bool.Parse(at.Value);
                            break;
                        case "Name":
                            result.Name = at.Value;
                            break;
                        case "id":
                            result.Id = new T_ID(at.Value);
                            break;
                        default:
                            break;
                    }
                }
            }

            return result;
        }
    }
}
