/*
 * Builds a T_STBProfile from an STBProfile element. DisplayName is copied as text, HDReception is
 * read leniently as a boolean, and GenericSTBSettings is passed to the injected settings parser.
 * The MCP_1, MCP_2, VQI and UHD_CAP children are each resolved to an entry of a Values collection
 * by exact text match. Children are matched by full name in document order, so a repeated child
 * overwrites the earlier value and a namespaced name is ignored. A null element yields null, and a
 * missing child leaves its field as the constructor set it.
 */
namespace Bellelin.BTA.Parsers
{
    using Model;
    using System;
    using System.Linq;
    using System.Xml.Linq;

    #region Input format
    /*
    <ns0:STBProfile>
        <ns0:DisplayName>Test</ns0:DisplayName>
        <ns0:HDReception>false</ns0:HDReception>
        <ns0:GenericSTBSettings>
          <ns0:Setting>
            <ns0:Name>DCA</ns0:Name>
            <ns0:Value>No</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>Country</ns0:Name>
            <ns0:Value>638</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>DisableFrontPanel</ns0:Name>
            <ns0:Value>No</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>EnableMitra</ns0:Name>
            <ns0:Value>No</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>EncryptionEnabled</ns0:Name>
            <ns0:Value>No</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>EPGActive</ns0:Name>
            <ns0:Value>Yes</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>EPGRetentionPeriod</ns0:Name>
            <ns0:Value>7</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>EPGSize</ns0:Name>
            <ns0:Value>7</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>GameAccess</ns0:Name>
            <ns0:Value>Parental</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>IceTimeShiftRecord</ns0:Name>
            <ns0:Value>No</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>InterceptTeletext</ns0:Name>
            <ns0:Value>Both</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>LastChannelTimer</ns0:Name>
            <ns0:Value>No</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>LocalChannels</ns0:Name>
            <ns0:Value>0</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>MaxScartSetting</ns0:Name>
            <ns0:Value>0</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>MaxSDAbatonChoices</ns0:Name>
            <ns0:Value>1</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>MDMSRAbaton</ns0:Name>
            <ns0:Value>No</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>ParentalLock</ns0:Name>
            <ns0:Value>Yes</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>RecordMMHD</ns0:Name>
            <ns0:Value>Yes</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>STBClockType</ns0:Name>
            <ns0:Value>GMTOffsetCLT</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>STBClockNetwork</ns0:Name>
            <ns0:Value>ICE</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>SubtitlesType</ns0:Name>
            <ns0:Value>DVBSubtitles</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>TransmDeviceLockCode</ns0:Name>
            <ns0:Value>ABC123</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>TransmCustLockCode</ns0:Name>
            <ns0:Value>ABC123</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>TransmDeviceCallBACKCode</ns0:Name>
            <ns0:Value>ABC123</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>TransmCustomerCallBACKCode</ns0:Name>
            <ns0:Value>ABC123</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>TransmCustomerPinCode</ns0:Name>
            <ns0:Value>ABC123</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>VBITypes</ns0:Name>
            <ns0:Value>Nothing</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>VolumeControl</ns0:Name>
            <ns0:Value>No</ns0:Value>
          </ns0:Setting>
          <ns0:Setting>
            <ns0:Name>WideScreenFormat</ns0:Name>
            <ns0:Value>No</ns0:Value>
          </ns0:Setting>
        </ns0:GenericSTBSettings>
      </ns0:STBProfile>
    */
    #endregion
    internal class StbProfileParser : ParserBase<XElement, T_STBProfile>
    {
        #region Fields
        /// <summary>
        /// Parser for the GenericSTBSettings block; that parser in turn handles each Setting child.
        /// </summary>
        private readonly IParser<XElement, T_GenericSTBSettings> _StbSettingsParser;
        #endregion
        #region Public Constructors
        public StbProfileParser(IParser<XElement, T_GenericSTBSettings> stbSettingsParser)
        {
            // Null is rejected so a GenericSTBSettings child can always be delegated.
            _StbSettingsParser = stbSettingsParser ?? throw new ArgumentNullException(nameof(stbSettingsParser));
        }
        #endregion
        #region Protected Methods
        protected override T_STBProfile Parse(XElement element)
        {
            T_STBProfile output = null;

            if (element != null)
            {
                output = new T_STBProfile();

                foreach (var elem in element.Elements())
                {
                    switch (elem.Name.ToString())
                    {
                        case "DisplayName":
                            // DisplayName is stored as text, so "STB Type Default" is kept as
                            // written.
                            output.DisplayName = elem.Value;
                            break;
                        case "HDReception":
                            // TryParse never throws here. "true" or "False" in any letter case
                            // parse, while "yes", "1" or empty text leave b false. A malformed
                            // value therefore reads as HD reception not allowed rather than
                            // failing the profile.
                            bool b;
                            bool.TryParse(elem.Value, out b);
                            output.IsHdReceptionAllowed = b;
                            break;
                        case "GenericSTBSettings":
                            // The whole GenericSTBSettings element goes to the settings parser,
                            // which picks out its Setting children.
                            output.GenericSTBSettings = _StbSettingsParser.Parse(elem);
                            break;
                        case "MCP_1":
                            // Both MCP_1 and MCP_2 look up T_VQR.Values. First throws
                            // InvalidOperationException when no Value equals the text exactly,
                            // which ends the parse of the whole profile.
                            output.MCP1 = T_VQR.Values.First(v => v.Value == elem.Value);
                            break;
                        case "MCP_2":
                            // Same lookup as MCP_1, stored in MCP2.
                            output.MCP2 = T_VQR.Values.First(v => v.Value == elem.Value);
                            break;
                        case "VQI":
                            // The VQI child is looked up in T_VQI.Values and stored in the
                            // property named VQR.
                            output.VQR = T_VQI.Values.First(v => v.Value == elem.Value);
                            break;
                        case "UHD_CAP":
                            // UHD_CAP is resolved through T_UHD_Capable.Values with the same
                            // exact, case-sensitive match, and throws the same exception when
                            // nothing matches.
                            output.UHDCapability = T_UHD_Capable.Values.First(v => v.Value == elem.Value);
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
            // Null only when the element was null.
            return output;
        }
        #endregion
    }
}
