/*
 * Turns a credits response document into two typed lists. After the shared base parsing, the
 * root's DccCreditTypes and DccCredits child elements are each handed to their own injected
 * parser, and the results are stored in settable properties.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetCredits : BaseBTAResponse
    {
        internal const string PropertyDccCreditTypes = nameof(DccCreditTypes);
        internal const string PropertyDccCredits = nameof(DccCredits);

        private readonly IParser<XElement, T_DccCreditTypeList> _DccCreditTypesParser;
        private readonly IParser<XElement, T_DccCreditList> _DccCreditsParser;

        /// <summary>
        /// The public constructor takes the default parsers from ParserFactory, and the protected
        /// one lets a subclass supply others.
        /// </summary>
        public BTAResponseGetCredits() : this(ParserFactory.DccCreditTypeListParser, ParserFactory.DccCreditListParser) { }

        protected BTAResponseGetCredits(
            IParser<XElement, T_DccCreditTypeList> dccCreditTypesParser,
            IParser<XElement, T_DccCreditList> dccCreditsParser)
        {
            _DccCreditTypesParser = dccCreditTypesParser ?? throw new ArgumentNullException(nameof(dccCreditTypesParser));
            _DccCreditsParser = dccCreditsParser ?? throw new ArgumentNullException(nameof(dccCreditsParser));
        }

        public T_DccCreditTypeList DccCreditTypes { get; set; }
        public T_DccCreditList DccCredits { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Element returns null when the child is missing, and that null is passed to the
            // parser as is. A document with no root throws NullReferenceException here.
            DccCreditTypes = _DccCreditTypesParser.Parse(document.Root.Element(PropertyDccCreditTypes));
            DccCredits = _DccCreditsParser.Parse(document.Root.Element(PropertyDccCredits));
        }
    }
}
