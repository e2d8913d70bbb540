/*
 * Parses a response that carries auto-suggest entries and gene definitions into two public fields.
 * The public constructor chains factory parsers into the protected one, which rejects null
 * parsers. Parse runs base.Parse first, then converts the root's AutoSuggests and GeneDefinition
 * children with their own parsers.
 */
using System;
using System.Xml.Linq;
using System.Runtime.Serialization;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/13: Deprecated in BTA 5.2.3 - AutoSuggestService is replaced by SuggestionsService")]
    public class BTAResponseGetAutoSuggest : BaseBTAResponse
    {
        /// <summary>
        /// The XML element is AutoSuggests, and DataMember on the field reuses this same name.
        /// </summary>
        public const string PropertyAutoSuggestList = "AutoSuggests";

        public const string PropertyGeneDefinitionList = "GeneDefinition";

        private readonly IParser<XElement, T_AutoSuggests> _AutoSuggestListParser;
        private readonly IParser<XElement, T_GeneDefinitionList> _GeneDefinitionListParser;

        public BTAResponseGetAutoSuggest()
            : this((IStringFilteringParser<XElement, T_GeoLocate>)ParserFactory.GeoLocateParser, ParserFactory.AutoSuggestListParser, ParserFactory.GeneDefinitionListParser)
        {

        }

        protected BTAResponseGetAutoSuggest(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_AutoSuggests> autoSuggestListParser, IParser<XElement, T_GeneDefinitionList> geneDefinitionListParser)
            : base(geoLocateParser)
        {
            // Both checks run before any field is set, so the readonly parsers are never null
            // after construction.
            if (null == autoSuggestListParser)
            {
                throw new ArgumentNullException("autoSuggestListParser");
            }
            if (null == geneDefinitionListParser)
            {
                throw new ArgumentNullException("geneDefinitionListParser");
            }

            this._AutoSuggestListParser = autoSuggestListParser;
            this._GeneDefinitionListParser = geneDefinitionListParser;
        }

        /// <summary>
        /// This is a public field rather than a property, so callers can overwrite it after Parse.
        /// </summary>
        [DataMember(Name = PropertyAutoSuggestList)]
        public T_AutoSuggests AutoSuggestList;

        [DataMember(Name = PropertyGeneDefinitionList)]
        public T_GeneDefinitionList GeneDefintionList;

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // The Root?. call makes a root-less document hand null to both parsers rather than
            // throw here. A missing child also arrives as null.
            AutoSuggestList = _AutoSuggestListParser.Parse(document.Root?.Element(PropertyAutoSuggestList));
            GeneDefintionList = _GeneDefinitionListParser.Parse(document.Root?.Element(PropertyGeneDefinitionList));
        }
    }
}
