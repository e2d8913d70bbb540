/*
 * Reads the UserAgentString child of an element into a G_XWebBasedInfoSequence. It returns null
 * when that child is absent, so callers get an object only when a user agent was present.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// XWebBasedInfoSequence Class
    /// </summary>
    internal class XWebBasedInfoSequenceParser : ParserBase<XElement, G_XWebBasedInfoSequence>
    {
        #region Variables
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="XWebBasedInfoSequenceParser" /> class.
        /// </summary>
        public XWebBasedInfoSequenceParser() : base(){
        }
        #endregion

        #region ParserBase Implementation
        /// <summary>
        /// Parses the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected override G_XWebBasedInfoSequence Parse(XElement element)
        {
            G_XWebBasedInfoSequence instance = null;

            if (element != null)
            {
                // Records whether a UserAgentString child was seen. The object is created up front
                // and discarded at the end if none was.
                bool recordFound = false;
                instance = new G_XWebBasedInfoSequence();

                foreach (var el in element.Elements())
                {
                    // Matching is by local name, so a namespaced UserAgentString is accepted as
                    // well.
                    var elementName = el.Name.LocalName;

                    switch (elementName)
                    {

                        case "UserAgentString":

                            // This is set even when the element is empty, so an empty
                            // UserAgentString yields an object with an empty UserAgent rather than
                            // null.
                            recordFound = true;

                            instance.UserAgent = el.Value;
                            break;

                        default:

                            break;
                    }
                }

                foreach (var xAttribute in element.Attributes())
                {
                    var attName = xAttribute.Name.ToString();

                }

                // The discard happens after both loops, so an element whose children include no
                // UserAgentString never produces a result.
                if(!recordFound)
                {
                    instance = null;
                }
            }

            return instance;
        }
        #endregion
    }
}
