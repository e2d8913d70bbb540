/*
 * Builds a T_DisplayItem, which acts as a collection, by sending each direct child element to one
 * of four injected reference parsers chosen by the child's name: AppRef, MovieRef, ProgramRef or
 * PVRRef. Each non-null result is added to the item in document order, so one display item can
 * hold several references of mixed kinds. The count and groupingType attributes are read onto the
 * item afterwards.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// DisplayItem Class
    /// </summary>
    internal class DisplayItemParser : ParserBase<XElement, T_DisplayItem>
    {
        #region Variables
        /// <summary>
        /// There is one parser per reference kind. The constructor requires all four and checks
        /// them in argument order, so the ArgumentNullException names the first missing one.
        /// </summary>
        private readonly IParser<XElement, T_App_ref> _AppRefParser;
        private readonly IParser<XElement, T_Movie_ref> _MovieRefParser;
        private readonly IParser<XElement, T_Program_ref> _ProgramRefParser;
        private readonly IParser<XElement, T_PVR_ref> _PvrRefParser;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DisplayItemParser" /> class.
        /// </summary>
        /// <param name="appRefParser">
        /// The application reference parser.
        /// </param>
        /// <param name="movieRefParser">
        /// The movie reference parser.
        /// </param>
        /// <param name="programRefParser">
        /// The program reference parser.
        /// </param>
        /// <param name="pvrRefParser">
        /// The PVR reference parser.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// </exception>
        public DisplayItemParser(IParser<XElement, T_App_ref> appRefParser, IParser<XElement, T_Movie_ref> movieRefParser, IParser<XElement, T_Program_ref> programRefParser, IParser<XElement, T_PVR_ref> pvrRefParser)
        {
            _AppRefParser = appRefParser ?? throw new ArgumentNullException(nameof(appRefParser));
            _MovieRefParser = movieRefParser ?? throw new ArgumentNullException(nameof(movieRefParser));
            _ProgramRefParser = programRefParser ?? throw new ArgumentNullException(nameof(programRefParser));
            _PvrRefParser = pvrRefParser ?? throw new ArgumentNullException(nameof(pvrRefParser));
        }
        #endregion

        #region ParserBase Implementation
        /// <summary>
        /// Parses the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected override T_DisplayItem Parse(XElement element)
        {
            T_DisplayItem instance = null;

            if (element != null)
            {
                instance = new T_DisplayItem();

                foreach (var el in element.Elements())
                {
                    // This is typed as object because the four parsers return different types. It
                    // stays null for any child whose name matches none of the cases, and such a
                    // child is then not added.
                    object res = null;
                    string elementName = el.Name.ToString();

                    switch (elementName)
                    {
						
                        case "AppRef":
                            
							res = _AppRefParser.Parse(el);
                            break;
						
                        case "MovieRef":
                            
							res = _MovieRefParser.Parse(el);
                            break;
						
                        case "ProgramRef":
                            
							res = _ProgramRefParser.Parse(el);
                            break;
						
                        case "PVRRef":
                            
							res = _PvrRefParser.Parse(el);
                            break;
						
                        default:
                            
							break;
                    }
					
                    // This check also drops a reference whose parser returned null. The number of
                    // added items can therefore be lower than the number of reference children.
                    if (res != null)
                        instance.Add(res);
                }

                foreach (var attribute in element.Attributes())
                {
                    var attName = attribute.Name.ToString();
					
                    switch (attName)
                    {
                        
                        case "count":
                            
                            // The attribute is stored as given and is not compared with the number
                            // of items added above. int.Parse throws on non-numeric or
                            // out-of-range text.
                            instance.CountByServer = int.Parse(attribute.Value);
                            break;
                        
                        case "groupingType":
                            
                            // Throws InvalidOperationException when the text equals no
                            // T_GroupingTypeEnumerator value.
                            instance.GroupingType = T_GroupingTypeEnumerator.Values.First(v => v.Value == attribute.Value);
                            break;

						default:
                            
							break;
                    }
                }

            }

            return instance;
        }
        #endregion
    }
}
