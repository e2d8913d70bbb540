/*
 * Turns a DeviceResource element into a T_DeviceResource, reading two flags and a bandwidth number
 * from child text and delegating DeviceRef and STBProfile children to two injected parsers.
 * Children are handled in document order and a repeated name overwrites the earlier value. A null
 * element gives null; attributes are not read.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class DeviceResourceParser : BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_DeviceResource>
    {
        private IParser<XElement, Bellelin.BTA.Model.T_Device_ref> _DeviceRefParser;
        private IParser<XElement, Bellelin.BTA.Model.T_STBProfile> _StbProfileParser;

        /// <summary>
        /// Both nested parsers are mandatory; each null argument throws ArgumentNullException
        /// naming that argument, so Parse can call them without checks.
        /// </summary>
        public DeviceResourceParser(
            IParser<XElement, Bellelin.BTA.Model.T_Device_ref> deviceRefParser,
            IParser<XElement, Bellelin.BTA.Model.T_STBProfile> stbProfileParser)
        {
            _DeviceRefParser = deviceRefParser ?? throw new System.ArgumentNullException("deviceRefParser");
            _StbProfileParser = stbProfileParser ?? throw new System.ArgumentNullException("stbProfileParser");
        }


        public Bellelin.BTA.Model.T_DeviceResource Parse(System.Xml.Linq.XElement element)
        {
            Bellelin.BTA.Model.T_DeviceResource returnT_DeviceResource = null;
            if (element != null)
            {
                returnT_DeviceResource = new Bellelin.BTA.Model.T_DeviceResource();

                //Elements
                var elements = element.Elements();

                if (elements != null)
                {
                    foreach (System.Xml.Linq.XElement subElement in elements)
                    {
                        switch (subElement.Name.ToString())
                        {
                            case "DeviceRef":
                                // The nested parser receives the whole DeviceRef element, so it
                                // reads that element's own children and attributes.
                                returnT_DeviceResource.DeviceReference = _DeviceRefParser.Parse(subElement);
                                break;
                            case "HDInterest":
                                // bool.Parse accepts only "True" or "False", ignoring case and
                                // surrounding whitespace; XML-style "1" or "0" throws
                                // FormatException, which ends the whole parse.
                                returnT_DeviceResource.IsInterestedInHD = bool.Parse(subElement.Value);
                                break;
                            case "MaxBandwidthUpdates":
                                // int.Parse uses the current culture and throws on empty text or
                                // on values beyond Int32 range, for example "2147483648".
                                returnT_DeviceResource.MaximumBandwidthUsedDuringUpdates = int.Parse(subElement.Value);
                                break;
                            case "OverrideDefaults":
                                returnT_DeviceResource.OverridesDefaults = bool.Parse(subElement.Value);
                                break;
                            case "STBProfile":
                                returnT_DeviceResource.STBProfile = _StbProfileParser.Parse(subElement);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            return returnT_DeviceResource;                    
        }
    }
}
