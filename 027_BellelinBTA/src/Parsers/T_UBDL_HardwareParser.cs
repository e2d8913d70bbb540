/*
 * Reads one hardware entry from an XML element. Its only field, HWName, comes from the HWName
 * attribute rather than from child elements. Null input returns null, and a missing attribute
 * leaves HWName unset.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class T_UBDL_HardwareParser : BTAParserBase, IParser<XElement, T_UBDL_Hardware> 
    {

        public T_UBDL_Hardware Parse(XElement input)
        {
            T_UBDL_Hardware iResult = null; 
            if (input != null)
            {
                iResult = new T_UBDL_Hardware();
                foreach (XElement iElement in input.Elements())
                {
                    var iElementName = iElement.Name.ToString();
                    switch (iElementName)
                    {
                    }
                }
                foreach (XAttribute iAttribute in input.Attributes())
                {
                    var iAttributeName = iAttribute.Name.ToString();
                    switch (iAttributeName)
                    {
                        case "HWName":
                            // The attribute text is stored as-is, including an empty string; no
                            // trimming is done.
                            iResult.HWName = iAttribute.Value;
                            break;
                    }
                }
            }
            return iResult;
        }
    }
}
