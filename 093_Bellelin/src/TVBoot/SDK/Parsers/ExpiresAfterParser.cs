/*
 * Reads an expiry duration into an ExpiresAfter from an element's Days, Hours, Minutes and Seconds
 * attributes, parsing each through the injected nullable ushort parser. No child element
 * contributes a value, so all data comes from attributes. Any non-null element is accepted
 * regardless of its name; null input gives null.
 */
using System;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class ExpiresAfterParser : ParserBase<XElement, ExpiresAfter>
    {
        #region Constants

        private const string ATTRIBUTENAME_DAYS = "Days";
        private const string ATTRIBUTENAME_HOURS = "Hours";
        private const string ATTRIBUTENAME_MINUTES = "Minutes";
        private const string ATTRIBUTENAME_SECONDS = "Seconds";

        #endregion

        #region Properties

        private readonly IParser<string, ushort?> _NullableUnsignedShortParser;
        #endregion

        #region Constructor(s)
        public ExpiresAfterParser(IParser<string, ushort?> nullableUnsignedShortParser)
        {
            _NullableUnsignedShortParser = nullableUnsignedShortParser ?? throw new ArgumentNullException(nameof(nullableUnsignedShortParser));
        }

        #endregion
        protected override ExpiresAfter Parse(XElement input)
        {
            ExpiresAfter expiresAfter = null;
            if (input != null)
            {
                expiresAfter = new ExpiresAfter();
                foreach (XElement elChild in input.Elements())
                {
                    switch (elChild.Name.ToString())
                    {

                    }
                }
                foreach (XAttribute attChild in input.Attributes())
                {
                    // Attribute names are case-sensitive, so days or DAYS are ignored. Each part
                    // is stored separately rather than being summed into one TimeSpan.
                    switch (attChild.Name.ToString())
                    {
                        case ATTRIBUTENAME_DAYS:
                            // A ushort holds only 0 through 65535, so values such as Days="-1" or
                            // Days="70000" cannot be represented, and the parser's result for them
                            // is stored as returned.
                            expiresAfter.Days = _NullableUnsignedShortParser.Parse(attChild.Value);
                            break;
                        case ATTRIBUTENAME_HOURS:
                            expiresAfter.Hours = _NullableUnsignedShortParser.Parse(attChild.Value);
                            break;
                        case ATTRIBUTENAME_MINUTES:
                            expiresAfter.Minutes = _NullableUnsignedShortParser.Parse(attChild.Value);
                            break;
                        case ATTRIBUTENAME_SECONDS:
                            expiresAfter.Seconds = _NullableUnsignedShortParser.Parse(attChild.Value);
                            break;
                    }
                }
            }
            return expiresAfter;
        }
    }
}
