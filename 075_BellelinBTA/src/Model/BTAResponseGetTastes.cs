/*
 * Parses a tastes response: after the base parsing, the root's Tastes child goes to a taste-list
 * parser and the result is stored in Tastes.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetTastes : BaseBTAResponse
    {
        internal const string PropertyTastes = "Tastes";

        private readonly IParser<XElement, T_TasteList> _TasteListParser;

        public BTAResponseGetTastes()
            :this(ParserFactory.TasteListParser)
        { }

        /// <summary>
        /// A null parser throws ArgumentNullException here, so Parse can call it without a check.
        /// </summary>
        protected BTAResponseGetTastes(IParser<XElement, T_TasteList> tasteListParser)
        {
            _TasteListParser = tasteListParser ?? throw new ArgumentNullException(nameof(tasteListParser));
        }

        public T_TasteList Tastes { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            Tastes = _TasteListParser.Parse(document.Root?.Element(PropertyTastes));
        }
    }
}
