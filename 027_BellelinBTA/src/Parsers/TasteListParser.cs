/*
 * Parses a taste list element into T_TasteList. Each "taste" child goes through the injected Taste
 * parser and is added in document order, while the total and count attributes are parsed as ints
 * into Total and CountByServer. A null element gives null.
 */
using System;
using Bellelin.BTA.Model;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;


namespace Bellelin.BTA.Parsers
{
    public class TasteListParser : BTAParserBase, IParser<XElement, T_TasteList>
    {
        private readonly IParser<XElement, Taste> _TasteParser;


        public TasteListParser(IParser<XElement, Taste> tasteParser) {
            _TasteParser = tasteParser ?? throw new ArgumentNullException("tasteParser");


        }

        public T_TasteList Parse(XElement element)
        {
            T_TasteList res = null;
            if (element != null)
            {
                res = new T_TasteList();
                
                res.AddRange(element.Elements("taste").Select(e => _TasteParser.Parse(e)));
                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "taste": 
                            break;
                    }
                }
                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        // Total and count are separate numbers taken from the XML. Neither is
                        // checked against the other or against the children added, and either one
                        // throws on non-integer text.
                        case "total": res.Total = int.Parse(a.Value);
                            break;
                        case "count": res.CountByServer = int.Parse(a.Value);
                            break;
                    }
                }
            }
            return res;
        }
    }
}
