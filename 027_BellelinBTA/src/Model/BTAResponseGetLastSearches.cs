using System;
using System.Xml.Linq;
using Bellelin.BTA;
using Bellelin.BTA.Parsers;
using Bellelin.BTA.Exceptions;
using Bellelin.BTA.Model;
using System.Net.Http;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <remarks>
    /// findocfull: GetLastSearches_v60_XMLDefinition.doc
    /// </remarks>
    public class BTAResponseGetLastSearches : BaseBTAResponse
    {
        public const string PropertySearches = "Searches";
        public const string PropertyGeneDefinition = "GeneDefinition";

        private readonly IParser<XElement, T_Searches> _SearchesParser;
        private readonly IParser<XElement, T_GeneDefinitionList> _GeneDefinitionListParser;

        /// <summary>
        /// This uses the default parsers from ParserFactory. Tests or subclasses can pass their own
        /// through the protected constructor.
        /// </summary>
        public BTAResponseGetLastSearches()
            : this(ParserFactory.GeoLocateParser, ParserFactory.SearchesParser, ParserFactory.GeneDefinitionListParser) { /* no code */ }

        /// <summary>
        /// Each parser is checked for null here, so the Parse method can call them without
        /// checking.
        /// </summary>
        protected BTAResponseGetLastSearches(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_Searches> searchesParser, IParser<XElement, T_GeneDefinitionList> geneDefinitionListParser)
            : base(geoLocateParser)
        {
            this._SearchesParser = searchesParser ?? throw new ArgumentNullException("searchesParser");
            this._GeneDefinitionListParser = geneDefinitionListParser ?? throw new ArgumentNullException("geneDefinitionListParser");
        }

        /// <summary>
        /// [required] declares an individual search request.
        /// </summary>
        [DataMember(Name = PropertySearches)]
        public T_Searches Searches { get; set; }

        /// <summary>
        /// [required] This block defines the genes used in the gene attribution. Every gene definition consists of an ID for the gene and a name.
        /// </summary>
        [DataMember(Name = PropertyGeneDefinition)]
        public T_GeneDefinitionList GeneDefinitionList { get; set; }

        /// <summary>
        /// The base response is parsed before the searches and gene definitions.
        /// </summary>
        public override void Parse(System.Xml.Linq.XDocument document)
        {
            base.Parse(document);

            // REQUIRED Properties
            this.Searches = this._SearchesParser.Parse(document.Root?.Element(PropertySearches));
            // The element name comes from PropertyGeneDefinition ("GeneDefinition"), while the
            // property is called GeneDefinitionList. A missing root or element reaches the parser
            // as null.
            this.GeneDefinitionList = this._GeneDefinitionListParser.Parse(document.Root?.Element(PropertyGeneDefinition));
        }
    }
}
