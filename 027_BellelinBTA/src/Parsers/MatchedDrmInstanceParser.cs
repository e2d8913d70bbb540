/*
 * Maps the DRMClientDeviceID, DRMClientInstanceID and DRMSystemExternalID child elements of an XML
 * element onto a T_MatchedDrmInstance, and returns null for a null element.
 */
using Bellelin.BTA.Interfaces.Parsers;
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class MatchedDrmInstanceParser : BTAParserBase, IParser<XElement, T_MatchedDrmInstance>
    {
        public T_MatchedDrmInstance Parse(XElement input)
        {
            T_MatchedDrmInstance returnValue = null;

            if (input != null)
            {
                returnValue = new T_MatchedDrmInstance();
                // Each child is checked by exact, case-sensitive name and unknown children are
                // skipped. A repeated child overwrites the earlier value, so only its last
                // occurrence is kept.
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.ToString())
                    {
                        case "DRMClientDeviceID":
                            // Value is the concatenated text of the child and all its descendants,
                            // not only its direct text.
                            returnValue.ClientDeviceId = element.Value;

                            break;

                        case "DRMClientInstanceID":
                            returnValue.ClientInstanceId = element.Value;

                            break;

                        case "DRMSystemExternalID":
                            returnValue.SystemExternalId = element.Value;
                            break;
                    }
                }

                foreach (XAttribute attribute in input.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }

            return returnValue;
        }
    }
}
