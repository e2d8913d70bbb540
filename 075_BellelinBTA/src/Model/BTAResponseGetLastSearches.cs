/*
 * Parses a last-searches response. After the base parsing, the root's Searches and GeneDefinition
 * children go to two injected parsers, one for the search list and one for gene definitions.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetLastSearches : BaseBTAResponse
    {
        internal const string PropertySearches = nameof(Searches);
        /// <summary>
        /// The element is GeneDefinition while the property is GeneDefinitionList, so the name is
        /// spelled out.
        /// </summary>
        internal const string PropertyGeneDefinition = "GeneDefinition";

        private readonly IParser<XElement, T_Searches> _SearchesParser;
        private readonly IParser<XElement, T_GeneDefinitionList> _GeneDefinitionListParser;

        /// <summary>
        /// The defaults come from ParserFactory.
        /// </summary>
        public BTAResponseGetLastSearches() : this(ParserFactory.SearchesParser, ParserFactory.GeneDefinitionListParser) { }

        protected BTAResponseGetLastSearches(
            IParser<XElement, T_Searches> searchesParser,
            IParser<XElement, T_GeneDefinitionList> geneDefinitionListParser)
        {
            _SearchesParser = searchesParser ?? throw new ArgumentNullException(nameof(searchesParser));
            _GeneDefinitionListParser = geneDefinitionListParser ?? throw new ArgumentNullException(nameof(geneDefinitionListParser));
        }

        public T_Searches Searches { get; set; }
        public T_GeneDefinitionList GeneDefinitionList { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Because of the ?. guards, a missing root passes null to both parsers instead of
            // throwing here.
            Searches = _SearchesParser.Parse(document.Root?.Element(PropertySearches));
            GeneDefinitionList = _GeneDefinitionListParser.Parse(document.Root?.Element(PropertyGeneDefinition));
        }
    }
}
