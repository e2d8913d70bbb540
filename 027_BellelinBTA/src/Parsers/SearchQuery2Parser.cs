/*
 * Turns a query element into a T_SearchQuery2 collection by handing each KeyValue child to the
 * injected key-value parser and adding the results in document order. Other children and all
 * attributes are ignored, and a null element yields null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SearchQuery2Parser : BTAParserBase, IParser<XElement, T_SearchQuery2>
    {
        private IParser<XElement, G_KeyValue2> _G_KeyValue2Parser;
        public SearchQuery2Parser(IParser<XElement, G_KeyValue2> g_KeyValue2Parser)
        {
            // The child parser is required up front, so Parse can call it without a null check.
            _G_KeyValue2Parser = g_KeyValue2Parser ?? throw new ArgumentNullException("g_KeyValue2Parser");
        }
        public T_SearchQuery2 Parse(XElement element)
        {
            T_SearchQuery2 result = null;

            if (element != null)
            {
                result = new T_SearchQuery2();
                // Names are matched through XName.ToString(), so a KeyValue element in an XML
                // namespace prints as {namespace}KeyValue and is skipped.
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "KeyValue":
                            {
                                result.Add(_G_KeyValue2Parser.Parse(el));
                            }
                            break;
                    }
                }

                foreach (XAttribute attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {

                    }
                }
            }

            return result;
        }
    }
}
