/*
 * Parses an account-info response into three sections: general account info, registered devices
 * and device resources. Each is read from a child of the response root by its own parser. The
 * public constructor takes the factory's AccountInfo, RegisteredDeviceList2 and DeviceResources
 * parsers, while the protected one accepts substitutes and refuses nulls. Parse fills the three
 * properties in that order after the base parse.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetAccountInfo_v51 : BaseBTAResponse
    {

        #region Constants

        internal const string PropertyAccountInfo = "AccountInfo";
        internal const string PropertyRegisteredDevices = "RegisteredDevices";
        internal const string PropertyDeviceResources = "DeviceResources";

        #endregion

        #region Fields

        private readonly IParser<XElement, T_AccountInfo> _AccountInfoParser;
        private readonly IParser<XElement, T_RegisteredDeviceList2> _RegisteredDevicesParser;
        private readonly IParser<XElement, T_DeviceResources> _DeviceResourcesParser;

        #endregion

        #region Constructor

        public BTAResponseGetAccountInfo_v51()
            : this(ParserFactory.AccountInfoParser, ParserFactory.RegisteredDeviceList2Parser, ParserFactory.DeviceResourcesParser)
        {
        }

        protected BTAResponseGetAccountInfo_v51(IParser<XElement, T_AccountInfo> accountInfoParser,
                                                IParser<XElement, T_RegisteredDeviceList2> registeredDevicesParser,
                                                IParser<XElement, T_DeviceResources> deviceResourcesParser)
        {
            // The assignments follow parameter order, so when several arguments are null, the
            // first null parameter is the one named in the exception.
            _AccountInfoParser = accountInfoParser ?? throw new ArgumentNullException(nameof(accountInfoParser));
            _RegisteredDevicesParser = registeredDevicesParser ?? throw new ArgumentNullException(nameof(registeredDevicesParser));
            _DeviceResourcesParser = deviceResourcesParser ?? throw new ArgumentNullException(nameof(deviceResourcesParser));

        }

        #endregion

        #region Properties

        /// <summary>
        /// Contains General information about the account and information linked to the specified user.
        /// </summary>
        public T_AccountInfo AccountInfo { get; set; }
        /// <summary>
        /// The devices list is read from the RegisteredDevices element but typed as
        /// T_RegisteredDeviceList2, so its parser must produce that type.
        /// </summary>
        public T_RegisteredDeviceList2 RegisteredDevices { get; set; }
        public T_DeviceResources DeviceResources { get; set; }

        #endregion

        #region BaseBTAResponse Members

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Root is dereferenced without a null check, so the document must have a root. A
            // missing child such as DeviceResources only sends null to that section's parser. If
            // an earlier parser throws, the later properties keep their previous values.
            AccountInfo = _AccountInfoParser.Parse(document.Root.Element(PropertyAccountInfo));
            RegisteredDevices = _RegisteredDevicesParser.Parse(document.Root.Element(PropertyRegisteredDevices));
            DeviceResources = _DeviceResourcesParser.Parse(document.Root.Element(PropertyDeviceResources));
        }

        #endregion

    }

}
