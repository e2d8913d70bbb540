/*
 * Builds a TasteTitle from an element holding a TasteRef child, any number of reference children
 * and a count attribute. TasteRef goes to the injected T_Taste_ref parser, each reference child
 * goes to the injected G_RecoTitle parser, and those results are gathered in one list.
 * TasteTitlesListParser hands each TasteTitle child to a parser of this interface type.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class TasteTitleParser : BTAParserBase, IParser<XElement, TasteTitle>
    {
        private readonly IParser<XElement, T_Taste_ref> _TasteRefParser;

        private readonly IParser<XElement, G_RecoTitle> _G_RecoTitleParser;

        public TasteTitleParser(IParser<XElement, T_Taste_ref> tasteRefParser, IParser<XElement, G_RecoTitle> g_RecoTitleParser)
        {
            _TasteRefParser = tasteRefParser ?? throw new ArgumentNullException(nameof(tasteRefParser));
            _G_RecoTitleParser = g_RecoTitleParser ?? throw new ArgumentNullException(nameof(g_RecoTitleParser));
        }

        public TasteTitle Parse(XElement element)
        {
            TasteTitle tasteTitle = null;
            if (element != null)
            {
                tasteTitle = new TasteTitle();
                // The list is created before any child is read, so a title with no reference
                // children has an empty list rather than null.
                tasteTitle.G_RecoTitleList = new List<G_RecoTitle>();
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "AppRef":
                        case "PVRRef":
                        case "MovieRef":
                        case "ProgramRef":
                            // Unlike the single RecoTitle in the Similar parsers, every reference
                            // child is kept, in document order, so two MovieRef children add two
                            // entries.
                            tasteTitle.G_RecoTitleList.Add(_G_RecoTitleParser.Parse(e));
                            break;
                        case "TasteRef":
                            tasteTitle.TasteRef = _TasteRefParser.Parse(e);
                            break;
                    }
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                    switch (name)
                    {
                        case "count":
                            tasteTitle.CountByServer = int.Parse(attr.Value);
                            break;
                    }
                }
            }
            return tasteTitle;
        }
    }
}
