/*
 * Parses a web-access element into a T_WebAccess holding one WebAccessGroup per direct "Group"
 * child, each built by the injected group parser, in document order. Other children and attributes
 * are ignored, and a null element yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class WebAccessParser : BTAParserBase, IParser<XElement, T_WebAccess>
    {
        #region Fields

        private IParser<XElement, WebAccessGroup> _WebAccessGroupParser;

        #endregion


        #region Constructors

        public WebAccessParser(IParser<XElement, WebAccessGroup> webAccessGroupParser)
        {
            // The group parser is required; a null argument throws before the object is built.
            _WebAccessGroupParser = webAccessGroupParser ?? throw new ArgumentNullException("webAccessGroupParser");
        }
        #endregion


        #region Interface implementations

        public T_WebAccess Parse(XElement element)
        {
            T_WebAccess result = null;
            if (element != null)
            {
                result = new T_WebAccess();
                // A failure in any group, such as a bad "id" attribute, propagates out and the
                // whole T_WebAccess is lost.
                result.AddRange(
                    element.Elements("Group").Select(e => _WebAccessGroupParser.Parse(e))
                    );
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "Group":
                            break;
                        default:
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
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
