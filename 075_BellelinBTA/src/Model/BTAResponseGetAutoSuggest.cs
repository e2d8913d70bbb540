/*
 * Parses an auto-suggest response into a suggestion list and a gene definition list. Each is taken
 * from a child of the root by its own injected parser. The results are stored in public fields
 * rather than properties, and the class is marked Obsolete.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/13: Deprecated in BTA 5.2.3 - AutoSuggestService is replaced by SuggestionsService")]
    public class BTAResponseGetAutoSuggest : BaseBTAResponse
    {
        #region Constants

        internal const string PropertyAutoSuggestList = "AutoSuggests";

        /// <summary>
        /// The gene definitions sit in a GeneDefinition element, the same name BTAResponseDoSearch
        /// reads, and they use the same factory parser by default.
        /// </summary>
        internal const string PropertyGeneDefinitionList = "GeneDefinition";

        #endregion

        #region Fields

        private readonly IParser<XElement, T_AutoSuggests> _AutoSuggestListParser;
        private readonly IParser<XElement, T_GeneDefinitionList> _GeneDefinitionListParser;

        #endregion

        #region Properties 

        /// <summary>
        /// These are public fields, not properties, so any caller can overwrite them, and Parse
        /// replaces both on each call.
        /// </summary>
        public T_AutoSuggests AutoSuggestList;

        public T_GeneDefinitionList GeneDefintionList;

        #endregion

        #region Constructor

        public BTAResponseGetAutoSuggest()
            : this(ParserFactory.AutoSuggestListParser, ParserFactory.GeneDefinitionListParser)
        {
        }

        protected BTAResponseGetAutoSuggest(IParser<XElement, T_AutoSuggests> autoSuggestListParser,
                                            IParser<XElement, T_GeneDefinitionList> geneDefinitionListParser)
        {
            this._AutoSuggestListParser = autoSuggestListParser ?? throw new ArgumentNullException(nameof(autoSuggestListParser));
            this._GeneDefinitionListParser = geneDefinitionListParser ?? throw new ArgumentNullException(nameof(geneDefinitionListParser));
        }

        #endregion

        #region BaseBTAResponse Members

        public override void Parse(XDocument document)
        {
            base.Parse(document);
            // Root is null-conditional, so a document without a root reaches both parsers as null.
            // Suggestions are parsed before gene definitions, so a failure in the second parser
            // leaves AutoSuggestList already replaced.
            this.AutoSuggestList = this._AutoSuggestListParser.Parse(document.Root?.Element(PropertyAutoSuggestList));
            this.GeneDefintionList = this._GeneDefinitionListParser.Parse(document.Root?.Element(PropertyGeneDefinitionList));
        }

        #endregion

    }

}
