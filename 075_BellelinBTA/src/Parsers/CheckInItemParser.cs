// Auto-generated from an XSD document. DO NOT EDIT!

using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class CheckInItemParser : ParserBase<XElement, T_Checkin_Item>
    {
        private readonly IParser<XElement, T_Movie_ref> _MovieRefParser;

        private readonly IParser<XElement, G_SocialProgram> _SocialProgramParser;

        
        public CheckInItemParser(IParser<XElement, T_Movie_ref> movieRefParser, 
            IParser<XElement, G_SocialProgram> socialProgramParser)
        {
            _MovieRefParser = movieRefParser ?? throw new ArgumentNullException(nameof(movieRefParser));
            _SocialProgramParser = socialProgramParser ?? throw new ArgumentNullException(nameof(socialProgramParser));

        }

        protected override T_Checkin_Item Parse(XElement element)
        {
            T_Checkin_Item result = null;
            
            if (element != null)
            {
              
                result = new T_Checkin_Item();

                // Parse elements
				
                foreach (var item in element.Elements())
                {
                    var nodeName = item.Name.ToString();
                    switch (nodeName)
                    {
                        case "MovieRef":
                            result.MovieRef = _MovieRefParser.Parse(item);
                            break;

						case "ProgRefNo":
                            result.SocialProgram = _SocialProgramParser.Parse(element);
                            break;

						case "ChannelRef":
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
