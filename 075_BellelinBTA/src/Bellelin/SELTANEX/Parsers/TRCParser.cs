/*
 * Reads the code attribute of the given element into a new result object as raw text. Null input
 * returns null, and child elements do not affect the result.
 */
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;

namespace Bellelin.SELTANEX.Parsers
{
    public class TRCParser : SELTANEXParserBase, IParser<XElement,T_TRC>
    {
        #region Public Methods
        public T_TRC Parse(XElement element)
        {
            T_TRC stuff = null;

            if (element != null)
            {
                stuff = new T_TRC();

                foreach (var node in element.Elements())
                {
                    node.Name.ToString();
                }

                // analyse all the attributes
                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "code":
                            // Attribute names are matched case-sensitively, so an attribute named
                            // Code or CODE is ignored and the Code property stays at its default.
                            stuff.Code = attr.Value;
                            break;
                    }
                }
            }

            return stuff;
        }

        #endregion
    }
}
