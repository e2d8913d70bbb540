/*
 * Reads a searches element into T_Searches2: its Query child is passed to the injected
 * T_SearchQuery2 parser, and its count attribute is stored as CountByServer. A null element yields
 * null. The two loops run children first and then attributes, but they write different fields, so
 * their order does not matter.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class Searches2Parser : BTAParserBase, IParser<XElement, T_Searches2>
    {
        private IParser<XElement, T_SearchQuery2> _SearchQueryParser;

        public Searches2Parser(IParser<XElement, T_SearchQuery2> searchQueryParser)
        {
            _SearchQueryParser = searchQueryParser ?? throw new ArgumentNullException("searchQueryParser");
        }
        public T_Searches2 Parse(XElement element)
        {
            T_Searches2 result = null;

            if (element != null)
            {
                result = new T_Searches2();
                // When there are several Query children, each one is parsed and the last result
                // replaces the earlier ones.
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Query":
                            {
                                result.Query = _SearchQueryParser.Parse(el);
                            }
                            break;
                    }
                }

                foreach (XAttribute attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "count":
                            {
                                // Int32.Parse throws FormatException on non-numeric text, so a
                                // malformed count aborts the whole parse.
                                result.CountByServer = Int32.Parse(attr.Value);
                            }
                            break;
                    }
                }
            }

            return result;
        }
    }
}
