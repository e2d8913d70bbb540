/*
 * Builds a G_RecoTitle from an XML element by passing each recognised child to one of four
 * injected parsers and storing what it returns on the matching property. The constructor requires
 * all four parsers, so Parse calls them without null checks. Children not named AppRef, MovieRef,
 * ProgramRef or PVRRef are ignored, so a title with none of them comes back with every reference
 * unset.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RecoTitleParser : BTAParserBase, IParser<XElement, G_RecoTitle>
    {
        #region Private members
        IParser<XElement, T_App_ref> _AppRefParser;
        IParser<XElement, T_Movie_ref> _MovieRefParser;
        IParser<XElement, T_Program_ref> _ProgramRefParser;
        IParser<XElement, T_PVR_ref> _PVRRefParser;
        #endregion

        public RecoTitleParser(IParser<XElement, T_App_ref> appRefParser, IParser<XElement, T_Movie_ref> movieRefParser, IParser<XElement, T_Program_ref> programRefParser, IParser<XElement, T_PVR_ref> pvrRefParser)
        {
            _AppRefParser = appRefParser ?? throw new ArgumentNullException("appRefParser");
            _MovieRefParser = movieRefParser ?? throw new ArgumentNullException("movieRefParser");
            _ProgramRefParser = programRefParser ?? throw new ArgumentNullException("programRefParser");
            _PVRRefParser = pvrRefParser ?? throw new ArgumentNullException("pvrRefParser");
        }

        #region Methods from IParser<XElement, G_RecoTitle> interface

        public G_RecoTitle Parse(XElement parent)
        {
            // Stays null when parent is null, so callers get null rather than an empty title.
            G_RecoTitle title = null;
            if (parent != null)
            {
                title = new G_RecoTitle();
                // Names are compared through XName.ToString(), which writes a namespace as
                // {ns}local, so only un-namespaced children match. If a child repeats, the later
                // result overwrites the earlier one.
                foreach (XElement e in parent.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "AppRef":
                            title.AppRef = _AppRefParser.Parse(e);
                            break;
                        case "MovieRef":
                            title.MovieRef = _MovieRefParser.Parse(e);
                            break;
                        case "ProgramRef":
                            title.ProgramRef = _ProgramRefParser.Parse(e);
                            break;
                        case "PVRRef":
                            title.PVRRef = _PVRRefParser.Parse(e);
                            break;
                        default:
                            break;
                    }
                }
            }
            return title;
        }

        #endregion
    }
}
