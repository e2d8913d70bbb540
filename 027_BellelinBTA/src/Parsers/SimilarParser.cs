/*
 * Builds one T_SimilarList.Similar from an element. Its SimilarItem children become the collection
 * items through the injected T_Similar parser. Any reference child (AppRef, PVRRef, MovieRef or
 * ProgramRef) goes to the injected G_RecoTitle parser, and the count attribute is read as an
 * integer. Both collaborators must be non-null at construction, and a null element returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class SimilarParser : BTAParserBase, IParser<XElement, T_SimilarList.Similar>
    {
        private readonly IParser<XElement, G_RecoTitle> _G_RecoTitleParser;
        private readonly IParser<XElement, T_Similar> _T_SimilarParser;

        public SimilarParser(IParser<XElement, G_RecoTitle> g_RecoTitleParser, IParser<XElement, T_Similar> t_SimilarParser)
        {
            _G_RecoTitleParser = g_RecoTitleParser ?? throw new ArgumentNullException(nameof(g_RecoTitleParser));
            _T_SimilarParser = t_SimilarParser ?? throw new ArgumentNullException(nameof(t_SimilarParser));
        }

        public T_SimilarList.Similar Parse(XElement element)
        {
            T_SimilarList.Similar parsed = null;
            if (element != null)
            {
                parsed = new T_SimilarList.Similar();
                // SimilarItem children are collected first, in document order. The loop below then
                // visits every child again but acts only on the four reference names.
                parsed.AddRange(element.Elements("SimilarItem").Select(e => _T_SimilarParser.Parse(e)));
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "AppRef":
                        case "PVRRef":
                        case "MovieRef":
                        case "ProgramRef":
                            // Each reference child overwrites RecoTitle, so with several reference
                            // children the last one in document order wins.
                            parsed.RecoTitle = _G_RecoTitleParser.Parse(e);
                            break;
                    }
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                    switch (name)
                    {
                        case "count":
                            parsed.CountByServer = int.Parse(attr.Value);
                            break;
                    }
                }
            }
            return parsed;
        }
    }
}
