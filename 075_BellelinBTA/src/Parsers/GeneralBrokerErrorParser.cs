/*
 * Reads a broker error response element into a T_GeneralBrokerErrorResponse by copying the text of
 * its ErrorCode, HTTPStatusCode and ErrorDescription children. All three are kept as strings,
 * including the HTTP status code, so no numeric conversion can fail here.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// GeneralBrokerErrorResponse
    /// </summary>
    internal class GeneralBrokerErrorParser : ParserBase<XElement, T_GeneralBrokerErrorResponse>
    {
        #region Variables
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralBrokerErrorParser" /> class.
        /// </summary>
        public GeneralBrokerErrorParser() : base(){
        }
        #endregion

        #region ParserBase Implementation
        /// <summary>
        /// Parses the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected override T_GeneralBrokerErrorResponse Parse(XElement element)
        {
            // Stays null when there is no element to read, and the caller gets that null back.
            T_GeneralBrokerErrorResponse instance = null;

            if (element != null)
            {
                instance = new T_GeneralBrokerErrorResponse();

                // Matching uses the full XName string, so children in an XML namespace fall to the
                // default case and are not read.
                foreach (var el in element.Elements())
                {
                    var elementName = el.Name.ToString();

                    switch (elementName)
                    {
						
                        case "ErrorCode":
                            
							instance.ErrorCode = el.Value;
                            break;
						
                        case "HTTPStatusCode":
                            
							// The status code is kept as raw text, so "404" stays the string
							// "404". A missing child leaves the property at its default.
							instance.HTTPStatusCode = el.Value;
                            break;
						
                        case "ErrorDescription":
                            
							instance.ErrorDescription = el.Value;
                            break;
						
                        default:
                            
							break;
                    } 
                }

                foreach (var xAttribute in element.Attributes())
                {
                    var attName = xAttribute.Name.ToString();

                }

            }

            return instance;
        }
        #endregion
    }
}
