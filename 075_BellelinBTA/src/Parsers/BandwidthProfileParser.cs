/*
 * Converts a BandwidthProfile element into a T_BandwidthProfile. Three child elements are parsed
 * as integers or booleans, AllowedMTPs is handed to the injected media type profile list parser,
 * and the BWPName attribute becomes the name. Child order does not matter, and a repeated child
 * overwrites the earlier value.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class BandwidthProfileParser : ParserBase<XElement, T_BandwidthProfile>
    {
        private readonly IParser<XElement, T_TOP_MediaTypeProfilesList> _MediaTypeProfilesListParser;

        public BandwidthProfileParser(IParser<XElement, T_TOP_MediaTypeProfilesList> mediaTypeProfilesListParser)
        {
            _MediaTypeProfilesListParser = mediaTypeProfilesListParser ?? throw new ArgumentNullException("mediaTypeProfilesListParser");
        }

        protected override T_BandwidthProfile Parse(XElement element)
        {
            T_BandwidthProfile value = null;

            if (element != null)
            {
                value = new T_BandwidthProfile();

                foreach (XElement subElement in element.Elements())
                {
                    string elementName = subElement.Name.ToString();

                    switch (elementName)
                    {
                        case "bandwidth":
                            // int.Parse throws on empty or non-integer text, so a bandwidth
                            // element must hold a number. An absent element leaves the property as
                            // the constructor set it.
                            value.Bandwidth = int.Parse(subElement.Value);
                            break;

                        case "AllowedMTPs":
                            value.AllowedMtps = _MediaTypeProfilesListParser.Parse(subElement);
                            break;

                        case "TargetAdenabled":
                            // bool.Parse accepts true or false in any letter case and trims
                            // surrounding whitespace; 1 or 0 throws FormatException. The element
                            // name itself is matched case-sensitively, so a differently
                            // capitalized TargetAdenabled is ignored.
                            value.IsTargetAdEnabled = bool.Parse(subElement.Value);
                            break;

                        case "TargetAdDownLoadBandwidth":
                            value.TargetAdDownloadBandwidth = int.Parse(subElement.Value);
                            break;

                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                        case "BWPName":
                            value.BwpName = attribute.Value;
                            break;

                        default:
                            break;
                    }
                }
            }

            return value;
        }
    }
}
