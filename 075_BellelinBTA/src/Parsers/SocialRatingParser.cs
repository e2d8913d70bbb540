/*
 * Reads a social rating from an XML element. Rate becomes an integer, MovieRef goes to the
 * injected movie reference parser, and a ProgRefNo child triggers the social program parser. A
 * null element yields null, and attributes add nothing.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class SocialRatingParser : ParserBase<XElement, T_SocialRating>
    {
        private readonly IParser<XElement, G_SocialProgram> _SocialProgramParser;
        private readonly IParser<XElement, T_Movie_ref> _MovieRefParser;

        public SocialRatingParser(IParser<XElement, G_SocialProgram> socialProgramParser, 
            IParser<XElement, T_Movie_ref> movieRefParser)
        {
            _SocialProgramParser = socialProgramParser
                ?? throw new ArgumentNullException(nameof(socialProgramParser));
            _MovieRefParser = movieRefParser
                ?? throw new ArgumentNullException(nameof(movieRefParser));
        }

        protected override T_SocialRating Parse(XElement element)
        {
            T_SocialRating result = null;

            if (element != null)
            {
                result = new T_SocialRating();

                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "Rate":
                            // int.Parse throws on non-numeric text; the value's range is not
                            // checked here.
                            result.Rate = int.Parse(e.Value);
                            break;
                        case "MovieRef":
                            result.MovieRef = _MovieRefParser.Parse(e);
                            break;

                        case "ProgRefNo":
                            // The whole rating element, not the ProgRefNo child, is passed, so the
                            // program parser reads ProgRefNo and any sibling ChannelRef from it.
                            result.SocialProgram = _SocialProgramParser.Parse(element);
                            break;

                        // ChannelRef is read only through the program parser above, so a
                        // ChannelRef without a ProgRefNo is not stored.
                        case "ChannelRef":
                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();


                    switch (attributeName)
                    {
                        default:
                            break;
                    }
                }
            }

            return result;
        }
    }
}
