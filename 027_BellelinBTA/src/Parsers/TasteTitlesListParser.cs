/*
 * Builds a T_TasteTitlesList from its TasteTitle children, each parsed by the injected TasteTitle
 * parser, and reads the totalTastes and count attributes. A null element returns null; an element
 * without TasteTitle children gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class TasteTitlesListParser : BTAParserBase, IParser<XElement, T_TasteTitlesList>
    {
        private readonly IParser<XElement, TasteTitle> _TasteTitleParser;

        public TasteTitlesListParser(IParser<XElement, TasteTitle> tasteTitleParser)
        {
            _TasteTitleParser = tasteTitleParser ?? throw new ArgumentNullException(nameof(tasteTitleParser));
        }

        public T_TasteTitlesList Parse(XElement element)
        {
            T_TasteTitlesList response = null;
            if (element != null)
            {
                response = new T_TasteTitlesList();
                // Items keep document order, and only direct children named TasteTitle are taken.
                response.AddRange(element.Elements("TasteTitle").Select(e => _TasteTitleParser.Parse(e)));
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "TasteTitle":
                            break;
                    }
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                    switch (name)
                    {
                        // totalTastes and count are stored independently of each other and of the
                        // number of parsed items; either attribute with non-integer text makes
                        // int.Parse throw FormatException.
                        case "totalTastes":
                            response.TotalTastes = int.Parse(attr.Value);
                            break;
                        case "count":
                            response.CountByServer = int.Parse(attr.Value);
                            break;
                    }
                }
            }
            return response;
        }
    }
}
