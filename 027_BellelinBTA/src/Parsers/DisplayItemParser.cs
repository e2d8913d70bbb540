/*
 * Builds a T_DisplayItem, a collection of reference objects, from an XElement. Each direct child
 * named AppRef, MovieRef, ProgramRef or PVRRef goes to the matching injected parser, and the
 * non-null results are added in document order, so one item can hold references of several kinds.
 * The count attribute is copied to CountByServer.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class DisplayItemParser : BTAParserBase, IParser<XElement, T_DisplayItem>
    {
        private readonly IParser<XElement, T_App_ref> _AppRefParser;
        private readonly IParser<XElement, T_Movie_ref> _MovieRefParser;
        private readonly IParser<XElement, T_Program_ref> _ProgramRefParser;
        private readonly IParser<XElement, T_PVR_ref> _PvrRefParser;
        
        public DisplayItemParser(IParser<XElement, T_App_ref> appRefParser, IParser<XElement, T_Movie_ref> movieRefParser, IParser<XElement, T_Program_ref> programRefParser, IParser<XElement, T_PVR_ref> pvrRefParser)
        {
            _AppRefParser = appRefParser ?? throw new ArgumentNullException(nameof(appRefParser));

            _MovieRefParser = movieRefParser ?? throw new ArgumentNullException(nameof(movieRefParser));

            _ProgramRefParser = programRefParser ?? throw new ArgumentNullException(nameof(programRefParser));

            _PvrRefParser = pvrRefParser ?? throw new ArgumentNullException(nameof(pvrRefParser));

        }

        public T_DisplayItem Parse(XElement element)
        {
            T_DisplayItem entity = null;
            
            if (element != null) 
            {
                entity = new T_DisplayItem();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
                    // Reset for every child, so a name that no case matches leaves it null and
                    // adds nothing, rather than re-adding the previous child's reference.
                    object refValue = null;
                    
					switch(subElementName)
					{
                        case "AppRef":
						    refValue = _AppRefParser.Parse(subElement);
						    break;
						case "MovieRef":
						    refValue = _MovieRefParser.Parse(subElement);
						    break;
						case "ProgramRef":
						    refValue = _ProgramRefParser.Parse(subElement);
						    break;
						case "PVRRef":
						    refValue = _PvrRefParser.Parse(subElement);
						    break;

					}
					
					// This check also drops a null returned by a child parser, so the collection
					// holds only parsed references.
					if (refValue != null)
					{
					    entity.Add(refValue);
					}
                }
                
                foreach(XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();
                    
                    switch(attributeName)
                    {
                        case "count":
                            // The count is taken as the server states it and is not compared with
                            // the number of references added; int.Parse throws on non-numeric
                            // text.
                            entity.CountByServer = int.Parse(attribute.Value);
                            break;
					}
                }
            }

            return entity;
        }
    }
}
