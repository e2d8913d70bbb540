/*
 * Builds a YourMatch from an element. The text of the match child is copied, and the MovieRef,
 * ProgramRef, PvrRef and AppRef children are each sent to their own injected reference parser.
 * Nothing here requires exactly one reference child, so an element can fill several of the four or
 * none. A null element gives null, and all four parsers must be passed to the constructor.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;


namespace Bellelin.BTA.Parsers
{
    public class YourMatchParser : BTAParserBase, IParser<XElement, YourMatch>
    {
        private IParser<XElement, T_Movie_ref> _MovieRefParser;

        private IParser<XElement, T_Program_ref> _ProgramRefParser;

        private IParser<XElement, T_PVR_ref> _PvrRefParser;

        private IParser<XElement, T_App_ref> _AppRefParser;


        /// <summary>
        /// Any null argument throws an ArgumentNullException that names it, so Parse never meets a
        /// missing parser.
        /// </summary>
        public YourMatchParser(IParser<XElement, T_Movie_ref> movieRefParser, IParser<XElement, T_Program_ref> programRefParser, IParser<XElement, T_PVR_ref> pvrRefParser, IParser<XElement, T_App_ref> appRefParser) {
            _MovieRefParser = movieRefParser ?? throw new ArgumentNullException("movieRefParser");
            _ProgramRefParser = programRefParser ?? throw new ArgumentNullException("programRefParser");
            _PvrRefParser = pvrRefParser ?? throw new ArgumentNullException("pvrRefParser");
            _AppRefParser = appRefParser ?? throw new ArgumentNullException("appRefParser");
        }

        public YourMatch Parse(XElement element)
        {
            YourMatch res = null;
            if (element != null)
            {
                res = new YourMatch();
                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        // The lower-case "match" is compared case-sensitively with the XName
                        // string, so <Match> is ignored; repeated reference children overwrite
                        // earlier ones.
                        case "match": res.Match = e.Value;
                            break;
                        case "MovieRef": res.MovieRef = _MovieRefParser.Parse(e);
                            break;
                        case "ProgramRef": res.ProgramRef = _ProgramRefParser.Parse(e);
                            break;
                        case "PvrRef": res.PvrRef = _PvrRefParser.Parse(e);
                            break;
                        case "AppRef": res.AppRef = _AppRefParser.Parse(e);
                            break;
                    }
                }
                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                    }
                }
            }
            return res;
        }
    }

}
