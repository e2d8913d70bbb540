/*
 * Reads a rental element into RentalItems. Every direct RentalItem child goes to the injected item
 * parser, RentalType is looked up among RentalType values, and RentalTRC is handed to the injected
 * TRC parser. Null in gives null out.
 */
namespace Bellelin.BTA.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Model;

    internal class RentalItemsParser : ParserBase<XElement, RentalItems>
    {
        private readonly IParser<XElement, T_TRC> _TRCParser;
        private readonly IParser<XElement,T_RentalItem> _RentalItemParser;

        public RentalItemsParser(IParser<XElement, T_TRC> trcParser, IParser<XElement, T_RentalItem> rentalItemParser)
        {
            _TRCParser = trcParser ?? throw new ArgumentNullException(nameof(trcParser));
            _RentalItemParser = rentalItemParser ?? throw new ArgumentNullException(nameof(rentalItemParser));
        }

        protected override RentalItems Parse(XElement parentElement)
        {
            RentalItems parsed = null;
            if (parentElement != null)
            {
                parsed = new RentalItems();
                // Items is set before the loop below, so the list is filled, possibly empty,
                // whether or not other children exist.
                parsed.Items = parentElement.Elements("RentalItem").Select(e => _RentalItemParser.Parse(e)).ToList();
                foreach (XElement element in parentElement.Elements())
                {
                    switch (element.Name.ToString())
                    {
                        // First throws InvalidOperationException when no RentalType has a matching
                        // Value, so unknown text aborts the parse instead of leaving a default.
                        case "RentalType": parsed.RentalType = RentalType.Values.First(t => t.Value == element.Value); continue;
                        case "RentalTRC": parsed.RentalTrc = _TRCParser.Parse(element); continue;
                        // RentalItem children were already parsed above.
                        case "RentalItem": continue;
                    }
                }
                foreach (XAttribute attribute in parentElement.Attributes())
                {
                        switch (attribute.Name.ToString())
                        {
                        }
                }
            }
            return parsed;
        }
    }
}
