/*
 * Builds a T_SocialRating from an element's Rate, MovieRef and program children, using injected
 * parsers for the movie reference and for the program. The program is parsed from the rating
 * element itself, because the program parser reads ProgRefNo and ChannelRef as siblings inside it.
 * Null input gives null.
 */
using Bellelin.BTA.Interfaces.Parsers;
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SocialRatingParser : BTAParserBase, IParser<XElement, T_SocialRating>
    {
        private IParser<XElement, G_SocialProgram> _SocialProgramParser;
        private IParser<XElement, T_Movie_ref> _MovieRefParser;

        public SocialRatingParser(
            IParser<XElement, G_SocialProgram> socialProgramParser,
            IParser<XElement, T_Movie_ref> movieRefParser)
        {
            _SocialProgramParser = socialProgramParser ?? throw new ArgumentNullException(nameof(socialProgramParser));
            _MovieRefParser = movieRefParser ?? throw new ArgumentNullException(nameof(movieRefParser));
        }

        public T_SocialRating Parse(XElement element)
        {
            T_SocialRating returnValue = null;

            if (element != null)
            {
                returnValue = new T_SocialRating();

                foreach (XElement element1 in element.Elements())
                {
                    switch (element1.Name.ToString())
                    {
                        case "Rate":

                            // int.Parse throws for non-numeric or out-of-range text, which ends
                            // the parse of the whole rating.
                            returnValue.Rate = int.Parse(element1.Value);

                            break;

                        case "MovieRef":

                            returnValue.MovieRef = _MovieRefParser.Parse(element1);

                            break;

                        case "ProgRefNo":

                            // Passing element rather than element1 lets ProgRefNo and ChannelRef
                            // combine into one program. A ChannelRef without any ProgRefNo leaves
                            // SocialProgram unset.
                            returnValue.SocialProgram = _SocialProgramParser.Parse(element);

                            break;

                        // ChannelRef needs no action of its own, because the program parser reads
                        // it from the whole element when ProgRefNo is met.
                        case "ChannelRef":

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
