/*
 * Reads a RatingDisplayName element into a RatingDisplayName object from its attributes alone:
 * Name and LanguageType are copied as strings. Child elements do not affect the result.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// RatingDisplayName Class
    /// </summary>
    internal class RatingDisplayNameParser : ParserBase<XElement, RatingDisplayName>
    {
        #region Variables
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RatingDisplayNameParser" /> class.
        /// </summary>
        public RatingDisplayNameParser() : base(){
        }
        #endregion

        #region ParserBase Implementation
        /// <summary>
        /// Parses the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected override RatingDisplayName Parse(XElement element)
        {
            RatingDisplayName instance = null;

            if (element != null)
            {
                instance = new RatingDisplayName();

                foreach (var el in element.Elements())
                {
                    var elementName = el.Name.ToString();

                    switch (elementName)
                    {
						
                        default:
                            
							break;
                    } //switch (elementName)
                }//for each element

                // Attribute names are compared with an exact, case-sensitive string match,
                // including any namespace. A lowercase name attribute or a prefixed Name attribute
                // is therefore not recognised.
                foreach (var xAttribute in element.Attributes())
                {
                    var attName = xAttribute.Name.ToString();
					
                    switch (attName)
                    {
						
                        case "Name":
                            
                            // A missing Name attribute leaves the property at its default, and the
                            // object is still returned.
                            instance.Name = xAttribute.Value;
                            break;
                        
                        case "LanguageType":
                            
                            instance.LanguageType = xAttribute.Value;
                            break;
                     
                        default:

                            break;
                    }
                }
            }

            // This is non-null for any non-null element, even one without attributes.
            return instance;
        }
        #endregion
    }
}
