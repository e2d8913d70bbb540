/*
 * Builds a T_SimilarList from its Similar children, each parsed by the injected
 * T_SimilarList.Similar parser, and sets the list's own RecoTitle from any direct reference child.
 * The Similar parser reads reference children and a count attribute in the same way one level
 * down. So a list element and each Similar inside it can carry their own reference and count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class SimilarsParser : BTAParserBase, IParser<XElement, T_SimilarList>
    {
        private readonly IParser<XElement, G_RecoTitle> _G_RecoTitleParser;
        private readonly IParser<XElement, T_SimilarList.Similar> _SimilarParser;

        public SimilarsParser(IParser<XElement, G_RecoTitle> g_RecoTitleParser, IParser<XElement, T_SimilarList.Similar> similarParser)
        {
            _G_RecoTitleParser = g_RecoTitleParser ?? throw new ArgumentNullException(nameof(g_RecoTitleParser));
            _SimilarParser = similarParser ?? throw new ArgumentNullException(nameof(similarParser));
        }

        public T_SimilarList Parse(XElement element)
        {
            T_SimilarList similars = null;
            if (element != null)
            {
                similars = new T_SimilarList();
                // Only direct children named Similar are collected; nested SimilarItem elements
                // are left to the Similar parser.
                similars.AddRange(element.Elements("Similar").Select(e => _SimilarParser.Parse(e)));
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "AppRef":
                        case "PVRRef":
                        case "MovieRef":
                        case "ProgramRef":
                            similars.RecoTitle = _G_RecoTitleParser.Parse(e);
                            break;
                    }
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                    switch (name)
                    {
                        case "count":
                            // A non-integer count throws FormatException; a missing count leaves
                            // CountByServer at its default.
                            similars.CountByServer = int.Parse(attr.Value);
                            break;
                    }
                }
            }
            return similars;
        }
    }
}
