/*
 * Builds one T_Similar, setting its RecoTitle from any direct AppRef, PVRRef, MovieRef or
 * ProgramRef child through the injected G_RecoTitle parser. The constructor requires both a
 * G_RecoTitle parser and a T_GeneRefList parser and throws ArgumentNullException if either is
 * null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class T_SimilarParser : BTAParserBase, IParser<XElement, T_Similar>
    {
        private readonly IParser<XElement, G_RecoTitle> _G_RecoTitleParser;
        private readonly IParser<XElement, T_GeneRefList> _GeneRefListParser;

        public T_SimilarParser(IParser<XElement, G_RecoTitle> g_RecoTitleParser, IParser<XElement, T_GeneRefList> geneRefListParser)
        {
            _G_RecoTitleParser = g_RecoTitleParser ?? throw new ArgumentNullException(nameof(g_RecoTitleParser));
            _GeneRefListParser = geneRefListParser ?? throw new ArgumentNullException(nameof(geneRefListParser));
        }

        public T_Similar Parse(XElement element)
        {
            T_Similar parsed = null;
            if (element != null)
            {
                parsed = new T_Similar();
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "AppRef":
                        case "PVRRef":
                        case "MovieRef":
                        case "ProgramRef":
                            // All four reference names go to the same G_RecoTitle parser. With
                            // several such children the last one in document order becomes
                            // RecoTitle, and with none it stays unset.
                            parsed.RecoTitle = _G_RecoTitleParser.Parse(e);
                            break;
                    }
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                }
            }
            return parsed;
        }
    }
}
