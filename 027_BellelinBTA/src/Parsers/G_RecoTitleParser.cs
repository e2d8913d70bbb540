/*
 * Builds a G_RecoTitle from an XML element by handing each recognised child element to one of four
 * injected reference parsers, one per reference kind. All four parsers are required at
 * construction, so Parse never meets a null collaborator. A null element yields null rather than
 * an empty object. Any other element yields a new G_RecoTitle, and the property for each reference
 * kind that doesn't appear stays unset.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class G_RecoTitleParser : BTAParserBase, IParser<XElement, G_RecoTitle>
    {
        private readonly IParser<XElement, T_App_ref> _T_App_refParser;

        private readonly IParser<XElement, T_Movie_ref> _T_Movie_refParser;

        private readonly IParser<XElement, T_Program_ref> _T_Program_refParser;

        private readonly IParser<XElement, T_PVR_ref> _T_PVR_refParser;

        public G_RecoTitleParser(IParser<XElement, T_App_ref> t_App_refParser, IParser<XElement, T_Movie_ref> t_Movie_refParser, IParser<XElement, T_Program_ref> t_Program_refParser, IParser<XElement, T_PVR_ref> t_PVR_refParser)
        {
            // Each null argument throws ArgumentNullException naming that argument; the checks run
            // in parameter order, so the first null one is reported.
            _T_App_refParser = t_App_refParser ?? throw new ArgumentNullException(nameof(t_App_refParser));
            _T_Movie_refParser = t_Movie_refParser ?? throw new ArgumentNullException(nameof(t_Movie_refParser));
            _T_Program_refParser = t_Program_refParser ?? throw new ArgumentNullException(nameof(t_Program_refParser));
            _T_PVR_refParser = t_PVR_refParser ?? throw new ArgumentNullException(nameof(t_PVR_refParser));
        }

        public G_RecoTitle Parse(XElement element)
        {
            G_RecoTitle recoTitle = null;
            if (element != null)
            {
                recoTitle = new G_RecoTitle();
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                    // Names are compared as XName.ToString() text, so a namespaced child such as
                    // {ns}AppRef matches no case and is skipped. Unknown children are ignored, and
                    // a repeated kind overwrites the earlier one.
                    switch (name)
                    {
                        case "AppRef":
                            recoTitle.AppRef = _T_App_refParser.Parse(e);
                            break;
                        case "MovieRef":
                            recoTitle.MovieRef = _T_Movie_refParser.Parse(e);
                            break;
                        case "ProgramRef":
                            recoTitle.ProgramRef = _T_Program_refParser.Parse(e);
                            break;
                        case "PVRRef":
                            recoTitle.PVRRef = _T_PVR_refParser.Parse(e);
                            break;
                    }
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                }
            }
            return recoTitle;
        }
    }
}
