/*
 * Builds a WebAccessGroup from an element: each direct "ContentDisplay" child goes through the
 * injected ContentDisplay parser into the group's items, and the "Subitems", "Name" and "id"
 * attributes fill its scalar properties. A null element gives null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class WebAccessGroupParser : BTAParserBase, IParser<XElement, WebAccessGroup>
    {
        #region Fields

        private IParser<XElement, ContentDisplay> _ContentDisplayParser;

        #endregion


        #region Constructors

        public WebAccessGroupParser(IParser<XElement, ContentDisplay> contentDisplayParser)
        {
            // A null parser throws here, so Parse can use the field without checks.
            _ContentDisplayParser = contentDisplayParser ?? throw new ArgumentNullException("contentDisplayParser");
        }
        #endregion


        #region Interface implementations

        public WebAccessGroup Parse(XElement element)
        {
            WebAccessGroup result = null;
            if (element != null)
            {
                result = new WebAccessGroup();
                // Children are added before attributes are read, so a malformed attribute below
                // throws after the items are built and the caller gets no group.
                result.AddRange(
                    element.Elements("ContentDisplay").Select(e => _ContentDisplayParser.Parse(e))
                    );
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "ContentDisplay":
                            break;
                        default:
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "Subitems":
                            // Boolean.Parse accepts only true/false text, ignoring case; the
                            // attribute is spelled "Subitems" with a lowercase i.
                            result.SubItems = Boolean.Parse(a.Value);
                            break;
                        case "Name":
                            result.Name = a.Value;
                            break;
                        case "id":
                            // Int32.Parse throws on empty or non-numeric text such as id="".
                            result.Id = Int32.Parse(a.Value);
                            break;
                        default:
                            break;
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
