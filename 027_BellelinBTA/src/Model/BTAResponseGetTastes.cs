/*
 * Reads a tastes response: after the base parse, it passes the Tastes child of the root to the
 * taste-list parser and stores the result in Tastes. The parameterless constructor takes both
 * parsers from ParserFactory. The protected one lets subclasses inject them, and it throws
 * ArgumentNullException for a null taste-list parser.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetTastes : BaseBTAResponse
    {
        public BTAResponseGetTastes() : 
            this(ParserFactory.GeoLocateParser, ParserFactory.TasteListParser)
        {
                
        }

        protected BTAResponseGetTastes(
            IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, 
            IParser<XElement,T_TasteList> tasteListParser) : base(geoLocateParser)
        {
            _TasteListParser = tasteListParser ?? throw new ArgumentNullException(nameof(tasteListParser));

        }
        public new const string PropertyTastes = "Tastes";

        private readonly IParser<XElement, T_TasteList> _TasteListParser;

        [DataMember(Name = PropertyTastes)]
        public T_TasteList Tastes { get; set; }
   
        /// <summary>
        /// Each call replaces Tastes. A missing element or a missing root hands null to the parser.
        /// </summary>
        public override void Parse(XDocument document)
        {
            base.Parse(document);
            Tastes = _TasteListParser.Parse(document.Root?.Element(PropertyTastes));
        }
    }
}
