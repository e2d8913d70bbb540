/*
 * Copies the HWName attribute of an HW XML element into a new T_UBDL_Hardware, and returns null
 * for a null element.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class UBDL_HardwareParser : ParserBase<XElement, T_UBDL_Hardware>
    {
        protected override T_UBDL_Hardware Parse(XElement input)
        {
            T_UBDL_Hardware returnValue = null;
            if (input != null)
            {
                returnValue = new T_UBDL_Hardware();
                string name;
                foreach (XElement xElement in input.Elements())
                {
                    name = xElement.Name.ToString();
                }
                foreach (XAttribute xAttribute in input.Attributes())
                {
                    name = xAttribute.Name.ToString();
                    // The match is case-sensitive. Without an HWName attribute, the property keeps
                    // its default value.
                    if (name == "HWName")
                    {
                        returnValue.HWName = xAttribute.Value;
                    }
                }
            }
            return returnValue;
        }
    }
}
