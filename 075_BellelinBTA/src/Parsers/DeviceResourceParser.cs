/*
 * Builds a T_DeviceResource from one DeviceResource element. The DeviceRef and STBProfile children
 * go to the two injected sub-parsers, while the HD flag, bandwidth limit and override flag are
 * converted from text in place. Children are handled in document order, and a repeated child
 * replaces the earlier value. A null element yields null, and children with other names are
 * ignored.
 */
namespace Bellelin.BTA.Parsers
{
    using Model;
    using System;
    using System.Xml.Linq;

    #region Input format
    /*
    <ns0:DeviceResource>
      <ns0:DeviceRef>
        <ns0:DeviceID>105002600340</ns0:DeviceID>
      </ns0:DeviceRef>
      <ns0:STBProfile>
        <ns0:DisplayName>STB Type Default</ns0:DisplayName>
      </ns0:STBProfile>
    </ns0:DeviceResource>
    */
    #endregion
    internal class DeviceResourceParser : ParserBase<XElement, T_DeviceResource>
    {
        #region Fields
        /// <summary>
        /// Both sub-parsers are required by the constructor and are called only for their matching
        /// child.
        /// </summary>
        private readonly IParser<XElement, T_Device_ref> _DeviceRefParser;
        private readonly IParser<XElement, T_STBProfile> _StbProfileParser;
        #endregion
        #region Public Constructors
        public DeviceResourceParser(IParser<XElement, T_Device_ref> deviceRefParser, IParser<XElement, T_STBProfile> stbProfileParser)
        {
            _DeviceRefParser = deviceRefParser ?? throw new ArgumentNullException(nameof(deviceRefParser));
            _StbProfileParser = stbProfileParser ?? throw new ArgumentNullException(nameof(stbProfileParser));
        }
        #endregion
        #region Protected Methods
        protected override T_DeviceResource Parse(XElement element)
        {
            T_DeviceResource output = null;

            if (element != null)
            {
                output = new T_DeviceResource();

                foreach (var elem in element.Elements())
                {

                    // Full-name matching: a child in a namespace renders as {namespace}Name and
                    // falls to the default case.
                    switch (elem.Name.ToString())
                    {
                        case "DeviceRef":
                            output.DeviceReference = _DeviceRefParser.Parse(elem);
                            break;
                        case "HDInterest":
                            // bool.Parse accepts True or False in any letter case, with
                            // surrounding white space. Text such as "1" or "yes" throws
                            // FormatException, which ends the whole parse.
                            output.IsInterestedInHd = bool.Parse(elem.Value);
                            break;
                        case "MaxBandwidthUpdates":
                            // Read as Int32 with the current culture; text outside Int32 range
                            // throws OverflowException.
                            output.MaximumBandwidthUsedDuringUpdates = int.Parse(elem.Value);
                            break;
                        case "OverrideDefaults":
                            output.OverridesDefaults = bool.Parse(elem.Value);
                            break;
                        case "STBProfile":
                            output.STBProfile = _StbProfileParser.Parse(elem);
                            break;
                        default:
                            break;
                    }
                }

                // Process Attributes
                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }
            return output;
        }
        #endregion
    }
}
