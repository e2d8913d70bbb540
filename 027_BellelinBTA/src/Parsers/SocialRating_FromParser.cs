/*
 * Builds a T_SocialRating_From from its From, At and SocialRating children. From is copied as
 * text, and At is read as a whole number and converted to a date through
 * ToDateTimeWithBase1970Jan1st. SocialRating goes to the injected rating parser, and null input
 * gives null.
 */
using Bellelin.BTA.Interfaces.Parsers;
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SocialRating_FromParser : BTAParserBase, IParser<XElement, T_SocialRating_From>
    {
        private IParser<XElement, T_SocialRating> _SocialRatingParser;

        public SocialRating_FromParser(
            IParser<XElement, T_SocialRating> socialRatingParser)
        {
            // A null rating parser is rejected here, so Parse can call it without checking it
            // first.
            _SocialRatingParser = socialRatingParser ?? throw new ArgumentNullException(nameof(socialRatingParser));
        }

        public T_SocialRating_From Parse(XElement element)
        {
            T_SocialRating_From returnValue = null;

            if (element != null)
            {
                returnValue = new T_SocialRating_From();

                foreach (XElement element1 in element.Elements())
                {
                    switch (element1.Name.ToString())
                    {
                        case "From":

                            returnValue.From = element1.Value;

                            break;

                        case "At":

                            // long.Parse throws on empty, non-numeric or out-of-range text, so a
                            // malformed At stops the parse instead of leaving At unset.
                            returnValue.At = long.Parse(element1.Value).ToDateTimeWithBase1970Jan1st();

                            break;

                        case "SocialRating":

                            returnValue.SocialRating = _SocialRatingParser.Parse(element1);

                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }

            return returnValue;
        }
    }
}
