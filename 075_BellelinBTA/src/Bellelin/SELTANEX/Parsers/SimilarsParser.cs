/*
 * Builds a list of similar items from an element and returns null for null input. Each Similar
 * child goes through the injected item parser, and a reference child of one of four kinds goes
 * through the recommendation-title parser. The count attribute is read as an integer.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;

namespace Bellelin.SELTANEX.Parsers
{
    public class SimilarsParser : SELTANEXParserBase, IParser<XElement,T_SimilarList>
    {
        #region Public Methods
        public SimilarsParser(IParser<XElement, G_RecoTitle> g_RecoTitleParser, IParser<XElement, T_SimilarList.Similar> similarParser)
        {
            // Both parsers are required, so a null one fails at construction rather than during
            // parsing.
            _G_RecoTitleParser = g_RecoTitleParser ?? throw new ArgumentNullException(nameof(g_RecoTitleParser));
            _SimilarParser = similarParser ?? throw new ArgumentNullException(nameof(similarParser));
        }

        public T_SimilarList Parse(XElement element)
        {
            T_SimilarList stuff = null;

            if (element != null)
            {
                stuff = new T_SimilarList();

                // do a first parse, this will copy the childelements
                stuff.AddRange(
                    from e in element.Elements("Similar") select _SimilarParser.Parse(e)
                );

                foreach (var node in element.Elements())
                {
                    switch (node.Name.ToString())
                    {
                        case "AppRef":
                        case "PVRRef":
                        case "MovieRef":
                        case "ProgramRef":
                            // All four reference kinds share one parser and one property, so with
                            // several reference children the last in document order wins.
                            stuff.RecoTitle = _G_RecoTitleParser.Parse(node);
                            break;
                    }
                }

                // analyse all the attributes
                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "count":
                            // int.Parse throws on text that is not an integer.
                            stuff.CountByServer = int.Parse(attr.Value);
                            break;
                    }
                }
            }

            return stuff;
        }
        #endregion

        private readonly IParser<XElement, G_RecoTitle> _G_RecoTitleParser;
        private readonly IParser<XElement, T_SimilarList.Similar> _SimilarParser;
    }
}
