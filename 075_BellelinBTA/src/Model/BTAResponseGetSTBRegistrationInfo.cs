/*
 * Maps a BTA response document onto an STBRegistrationInfo model. The parameterless constructor
 * takes its parser from ParserFactory. Parse first runs the base response parsing, then hands the
 * root's STBRegistrationInfo child to that parser and stores the result. STBRegistrationInfo is a
 * plain holder: string properties, one T_MDPName value, and internal constants that match its
 * property names.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetSTBRegistrationInfo: BaseBTAResponse
    {
        internal const string PropertySTBRegistrationInfo = "STBRegistrationInfo";

        private readonly IParser<XElement, STBRegistrationInfo> _STBRegistrationInfoParser;

        public BTAResponseGetSTBRegistrationInfo()
            :this(ParserFactory.STBRegistrationInfoParser)
        { }

        /// <summary>
        /// Takes the parser directly. A null parser throws ArgumentNullException when the object is
        /// built, so Parse never has to check it.
        /// </summary>
        protected BTAResponseGetSTBRegistrationInfo(IParser<XElement, STBRegistrationInfo> stbRegistrationInfoParser)
        {
            _STBRegistrationInfoParser = stbRegistrationInfoParser ?? throw new ArgumentNullException(nameof(stbRegistrationInfoParser));
        }

        public STBRegistrationInfo STBRegistrationInfo { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // With no root or no matching child, the parser receives null. Element(string) matches
            // only an element of that exact name in no namespace.
            STBRegistrationInfo = _STBRegistrationInfoParser.Parse(document.Root?.Element(PropertySTBRegistrationInfo));
        }
    }


    #region Models
    public class STBRegistrationInfo
    {
        internal const string PropertySTBSerialNum = "STBSerialNum";
        internal const string PropertySTBSerialNumAndroid = "STBSerialNumAndroid";
        internal const string PropertySTBHardwareVersion = "STBHardwareVersion";
        internal const string PropertySTBSoftwareVersion = "STBSoftwareVersion";
        internal const string PropertySubscriberAccountNumber = "SubscriberAccountNumber";
        internal const string PropertyCASDeviceId = "CASDeviceID";
        internal const string PropertySTBName = "STBName";
        internal const string PropertyESN = "ESN";
        internal const string PropertyBepDeviceTypeExternalId = "BEPDeviceTypeExternalID";
        internal const string PropertyDeviceMDP = "DeviceMDP";
        internal const string PropertySTBUIVersion = "STBUIVersion";

        public string STBSerialNum { get; set; }

        public string STBSerialNumAndroid { get; set; }

        public string STBHardwareVersion { get; set; }

        public string STBSoftwareVersion { get; set; }

        public string SubscriberAccountNumber { get; set; }

        public string CASDeviceId { get; set; }

        public string STBName { get; set; }

        public string ESN { get; set; }

        public string BepDeviceTypeExternalId { get; set; }

        /// <summary>
        /// DeviceMDP is the only member not held as a plain string.
        /// </summary>
        public T_MDPName DeviceMDP { get; set; }

        public string STBUIVersion { get; set; }
    }

    #endregion
}
