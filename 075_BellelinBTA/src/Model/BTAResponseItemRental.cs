/*
 * Reads an item-rental reply: after the base parse, the root's Rental child becomes a
 * T_RentalInformation through an injected parser and is exposed as RentalInformation.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseItemRental : BaseBTAResponse
    {
        internal const string PropertyRental = "Rental";

        private readonly IParser<XElement, T_RentalInformation> _RentalInformationParser;


        public BTAResponseItemRental() : this(ParserFactory.RentalInformationParser)
        { }

        protected BTAResponseItemRental(IParser<XElement, T_RentalInformation> rentalInformationParser)
        {
            _RentalInformationParser = rentalInformationParser ?? throw new ArgumentNullException(nameof(rentalInformationParser));
        }


        public T_RentalInformation RentalInformation { get; set; }

        /// <summary>
        /// The element name Rental differs from the property name RentalInformation; Root must be
        /// present, or the lookup throws NullReferenceException.
        /// </summary>
        public override void Parse(XDocument document)
        {
            base.Parse(document);

            RentalInformation = _RentalInformationParser.Parse(document.Root.Element(PropertyRental));
        }
    }
}
