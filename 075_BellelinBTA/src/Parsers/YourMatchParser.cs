// Auto-generated from an XSD document. DO NOT EDIT!

using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class YourMatchParser : ParserBase<XElement, YourMatch>
    {
        private readonly IParser<XElement, T_Movie_ref> _MovieRefParser;
        private readonly IParser<XElement, T_Program_ref> _ProgramRefParser;
        private readonly IParser<XElement, T_PVR_ref> _PvrRefParser;
        private readonly IParser<XElement, T_App_ref> _AppRefParser;

        
        public YourMatchParser(
            IParser<XElement, T_Movie_ref> movieRefParser, 
            IParser<XElement, T_Program_ref> programRefParser,
            IParser<XElement, T_PVR_ref> pvrRefParser,
            IParser<XElement, T_App_ref> appRefParser)
        {
            _MovieRefParser = movieRefParser ?? throw new ArgumentNullException(nameof(movieRefParser));
            _ProgramRefParser = programRefParser ?? throw new ArgumentNullException(nameof(programRefParser));
            _PvrRefParser = pvrRefParser ?? throw new ArgumentNullException(nameof(pvrRefParser));
            _AppRefParser = appRefParser ?? throw new ArgumentNullException(nameof(appRefParser));

        }

        protected override YourMatch Parse(XElement element)
        {
            YourMatch result = null;
            
            if (element != null)
            {
                result = new YourMatch();

                // Parse elements
				
                foreach (var item in element.Elements())
                {
                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {
                        case "match":
                            result.Match = item.Value;
                            break;

						case "MovieRef":
                            result.MovieRef = _MovieRefParser.Parse(item);
                            break;

						case "ProgramRef":
                            result.ProgramRef = _ProgramRefParser.Parse(item);
                            break;

						case "PVRRef":
                            result.PvrRef = _PvrRefParser.Parse(item);
                            break;

                        case "AppRef":
                            result.AppRef = _AppRefParser.Parse(item);
                            break;
                    }
                }
				
                // Parse attributes
				
                foreach (var attr in element.Attributes())
                {
                    var nodeName = attr.Name.ToString();
                    switch (nodeName)
                    {
                    }
                }
            }
			
            return result;
        }
    }
}
