/*
 * Builds a T_Checkin_Item from a check-in element by dispatching on each child's name. MovieRef
 * goes to the injected movie-reference parser, ProgRefNo triggers the social-program parser, and
 * ChannelRef is matched but sets nothing. Both collaborators must be supplied at construction, and
 * a null element returns null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class CheckInItemParser : BTAParserBase, IParser<XElement, T_Checkin_Item>
    {
        private IParser<XElement, T_Movie_ref> _MovieRefParser;
        private IParser<XElement, G_SocialProgram> _SocialProgramParser;

        /// <summary>
        /// Both parsers are checked for null here, so Parse can call them without further checks.
        /// </summary>
        public CheckInItemParser(IParser<XElement, T_Movie_ref> movieRefParser, IParser<XElement, G_SocialProgram> socialProgramParser)
        {
            if (movieRefParser == null) throw new ArgumentNullException("movieRefParser");
            if (socialProgramParser == null) throw new ArgumentNullException("socialProgramParser");

            _MovieRefParser = movieRefParser;
            _SocialProgramParser = socialProgramParser;
        }

        public T_Checkin_Item Parse(XElement element)
        {
            T_Checkin_Item t_checkin_Item = null;
            if (element != null)
            {
                t_checkin_Item = new T_Checkin_Item();
                foreach (XElement e in element.Elements())
                {
                    // Name.ToString() includes any namespace as a {namespace} prefix, so a
                    // namespaced child matches none of these cases and is ignored.
                    switch (e.Name.ToString())
                    {
                        case "MovieRef":
                            // If MovieRef appears more than once, the last one parsed wins.
                            t_checkin_Item.MovieRef = _MovieRefParser.Parse(e);
                            break;
                        case "ProgRefNo":
                            t_checkin_Item.SocialProgram = _SocialProgramParser.Parse(element);
                            break;
                        case "ChannelRef":
                            break;
                    }
                }
                foreach (XAttribute current in element.Attributes())
                {
                    switch (current.Name.ToString())
                    {
                    }
                }
            }
            return t_checkin_Item;
        }
    }
}
