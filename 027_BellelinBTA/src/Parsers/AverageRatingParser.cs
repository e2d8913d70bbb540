/*
 * Reads an average rating. The MovieRef, AppRef and ProgramRef children go to three injected
 * reference parsers, and the value attribute becomes an integer rating. Any combination of the
 * three references may be present, and each missing one stays unset. Null input yields null.
 */
using Bellelin.BTA.Model;
using System;
using System.Globalization;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class AverageRatingParser : BTAParserBase, IParser<XElement, T_AverageRating>
    {
        /// <summary>
        /// The constructor requires all three parsers, so each case below can call its parser
        /// without a null check.
        /// </summary>
        private IParser<XElement, T_Movie_ref> _MovieRefParser;
        private IParser<XElement, T_App_ref> _AppRefParser;
        private IParser<XElement, T_Program_ref> _ProgramRefParser;

        public AverageRatingParser(
            IParser<XElement, T_Movie_ref> movieRefParser,
            IParser<XElement, T_App_ref> appRefParser,
            IParser<XElement, T_Program_ref> programRefParser)
        {
            _MovieRefParser = movieRefParser ?? throw new ArgumentNullException(nameof(movieRefParser));
            _AppRefParser = appRefParser ?? throw new ArgumentNullException(nameof(appRefParser));
            _ProgramRefParser = programRefParser ?? throw new ArgumentNullException(nameof(programRefParser));
        }

        public T_AverageRating Parse(XElement element)
        {
            T_AverageRating rating = null;

            if (element != null)
            {
                rating = new T_AverageRating();

                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "MovieRef":
                            rating.MovieRef = _MovieRefParser.Parse(el);
                            break;

                        case "AppRef":
                            rating.AppRef = _AppRefParser.Parse(el);
                            break;

                        case "ProgramRef":
                            rating.ProgramRef = _ProgramRefParser.Parse(el);
                            break;

                        default:
                            break;
                    }
                }

                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        // NumberStyles.Number accepts surrounding spaces, a sign and a decimal
                        // point. AwayFromZero turns "2.5" into 3 and "-2.5" into -3, where
                        // banker's rounding would give 2 and -2. A result outside the int range
                        // throws OverflowException at the cast.
                        case "value":
                            // Value is an integer; a fractional average such as "3.5" is rounded
                            // to the nearest whole value.
                            rating.Value = (int)Math.Round(decimal.Parse(a.Value, NumberStyles.Number, CultureInfo.InvariantCulture), MidpointRounding.AwayFromZero);
                            break;

                        default:
                            break;
                    }
                }
            }

            return rating;
        }
    }
}
