/*
 * Builds a RatingsList from an XML element by adding one T_RatingInformation for each direct
 * Rating child, in document order, parsed by the injected parser. Attributes are not read, and a
 * null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RatingsListParser : BTAParserBase, IParser<XElement, RatingsList>
    {
        public RatingsListParser(IParser<XElement, T_RatingInformation> ratingInformationParser)
        {
            // Rejecting a null parser here means Parse never has to check it.
            this._RatingInformationParser = ratingInformationParser ?? throw new ArgumentNullException(nameof(ratingInformationParser));
        }

        private IParser<XElement, T_RatingInformation> _RatingInformationParser;

        public RatingsList Parse(XElement element)
        {
            RatingsList ret = null;

            if (element != null)
            {
                ret = new RatingsList();
                // The child name must be exactly Rating. With no such children the result is an
                // empty list, not null.
                ret.AddRange(
                    from e in element.Elements("Rating")
                    select this._RatingInformationParser.Parse(e));

                foreach (var e in element.Elements())
                    switch (e.Name.ToString())
                    {
                        case "Rating":
                            break;
                    }

                foreach (var at in element.Attributes())
                    switch (at.Name.ToString())
                    {
                    }
            }

            return ret;
        }
    }
}
