/*
 * Builds a T_SocialReco_Item by adding one entry per recognised child: a movie reference for each
 * MovieRef and an app reference for each AppRef. It also adds at most one program, built from the
 * item's ProgRefNo and ChannelRef children. All three sub-parsers are injected and must be
 * non-null, and null input gives null.
 */
using Bellelin.BTA.Interfaces.Parsers;
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SocialRecoItemParser : BTAParserBase, IParser<XElement, T_SocialReco_Item>
    {
        private IParser<XElement, T_Movie_ref> _MovieRefParser;
        private IParser<XElement, T_App_ref> _AppRefParser;
        private IParser<XElement, G_SocialProgram> _SocialProgramParser;

        public SocialRecoItemParser(
            IParser<XElement, T_Movie_ref> movieRefParser,
            IParser<XElement, T_App_ref> appRefParser,
            IParser<XElement, G_SocialProgram> socialProgramParser)
        {
            _MovieRefParser = movieRefParser ?? throw new ArgumentNullException(nameof(movieRefParser));
            _AppRefParser = appRefParser ?? throw new ArgumentNullException(nameof(appRefParser));
            _SocialProgramParser = socialProgramParser ?? throw new ArgumentNullException(nameof(socialProgramParser));
        }

        public T_SocialReco_Item Parse(XElement element)
        {
            T_SocialReco_Item returnValue = null;

            if (element != null)
            {
                returnValue = new T_SocialReco_Item();
                // Tracks whether the program entry exists yet, so that a ProgRefNo followed by a
                // ChannelRef adds one program, not two.
                bool programAdded = false;

                foreach (XElement element1 in element.Elements())
                {
                    switch (element1.Name.ToString())
                    {
                        // Entries are added in document order, so MovieRef, ProgRefNo, AppRef,
                        // ChannelRef gives movie, program, app.
                        case "MovieRef":

                            returnValue.Add(_MovieRefParser.Parse(element1));

                            break;

                        case "AppRef":

                            returnValue.Add(_AppRefParser.Parse(element1));

                            break;

                        // ProgRefNo and ChannelRef children together describe one program, parsed
                        // from the item element once, at the first of them.
                        case "ProgRefNo":
                        case "ChannelRef":

                            if (!programAdded)
                            {
                                // Later ProgRefNo or ChannelRef children are ignored here. Because
                                // the program parser keeps the last value of each name, a repeated
                                // ProgRefNo still decides ProgRefNumber.
                                returnValue.Add(_SocialProgramParser.Parse(element));
                                programAdded = true;
                            }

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
