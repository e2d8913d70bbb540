using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;
using System.Xml.XPath;

using Bellelin.SELTANEX.Parsers;

namespace Bellelin.SELTANEX.Model {
    /// <summary>
    /// SELTANEXResponse Get STBRegistrationInfo
    /// </summary>
    public class SELTANEXResponseGetSTBRegistrationInfo : BaseSELTANEXResponse {
        /// <summary>
        /// Property 'STBRegistrationInfo' mapped onto property <see cref="STBRegistrationInfo"/>.
        /// </summary>
        public const string PropertySTBRegistrationInfo = "STBRegistrationInfo";

        /// <summary>
        /// Parser for <see cref="STBRegistrationInfo"/> property
        /// </summary>
        private readonly IParser<XElement, STBRegistrationInfo> _STBRegistrationInfoParser;

        /// <summary>
        /// Default C'Tor.
        /// </summary>
        public SELTANEXResponseGetSTBRegistrationInfo() :
            this(ParserFactory.STBRegistrationInfoParser) { }

        /// <summary>
        /// Advanced C'Tor
        /// </summary>
        /// <param name="sTBRegistrationInfoParser"> <see cref="SELTANEXResponseGetSTBRegistrationInfo.STBRegistrationInfo"/> parser </param>
        [ExcludeFromCodeCoverage]
        protected SELTANEXResponseGetSTBRegistrationInfo(IParser<XElement, STBRegistrationInfo> sTBRegistrationInfoParser) {
            // This constructor calls the parameterless base constructor, so no geo-locate parser
            // is passed. The default constructor chains here with the factory parser.
            _STBRegistrationInfoParser = sTBRegistrationInfoParser ?? throw new ArgumentNullException(nameof(sTBRegistrationInfoParser));
        }

        /// <summary>
        /// <see cref="PropertySTBRegistrationInfo"/>
        /// </summary>
        [DataMember(Name = PropertySTBRegistrationInfo)]
        public STBRegistrationInfo STBRegistrationInfo { get; set; }

        /// <summary>
        /// Parse XDocument to business model
        /// </summary>
        /// <param name="document"><see cref="XDocument"/> to parse</param>
        public override void Parse(XDocument document) {
            // Base fields are parsed before the STBRegistrationInfo element.
            base.Parse(document);
            // A missing STBRegistrationInfo element, or a missing root, passes null to the parser.
            // The result in that case depends on the parser.
            STBRegistrationInfo = _STBRegistrationInfoParser.Parse(document.Root?.Element(PropertySTBRegistrationInfo));
        }
    }

    /// <summary>
    /// STBRegistration info
    /// </summary>
    public class STBRegistrationInfo {
        /// <summary>
        /// Property 'STBSerialNum' mapped onto property <see cref="STBSerialNum"/>.
        /// </summary>
        public const string PropertySTBSerialNum = "STBSerialNum";

        /// <summary>
        /// Property 'STBSerialNumAndroid' mapped onto property <see cref="STBSerialNumAndroid"/>.
        /// </summary>
        public const string PropertySTBSerialNumAndroid = "STBSerialNumAndroid";

        /// <summary>
        /// Property 'STBHardwareVersion' mapped onto property <see cref="STBHardwareVersion"/>.
        /// </summary>
        public const string PropertySTBHardwareVersion = "STBHardwareVersion";

        /// <summary>
        /// Property 'STBSoftwareVersion' mapped onto property <see cref="STBSoftwareVersion"/>.
        /// </summary>
        public const string PropertySTBSoftwareVersion = "STBSoftwareVersion";

        /// <summary>
        /// Property 'SubscriberAccountNumber' mapped onto property <see cref="SubscriberAccountNumber"/>.
        /// </summary>
        public const string PropertySubscriberAccountNumber = "SubscriberAccountNumber";

        /// <summary>
        /// Property 'CASDeviceID' mapped onto property <see cref="CASDeviceId"/>.
        /// </summary>
        public const string PropertyCASDeviceId = "CASDeviceID";

        /// <summary>
        /// Property 'STBName' mapped onto property <see cref="STBName"/>.
        /// </summary>
        public const string PropertySTBName = "STBName";

        /// <summary>
        /// Property 'ESN' mapped onto property <see cref="ESN"/>.
        /// </summary>
        public const string PropertyESN = "ESN";

        /// <summary>
        /// Property 'BEPDeviceTypeExternalID' mapped onto property <see cref="BEPDeviceTypeExternalID"/>.
        /// </summary>
        public const string PropertyBEPDeviceTypeExternalID = "BEPDeviceTypeExternalID";

        /// <summary>
        /// Property 'DeviceMDP' mapped onto property <see cref="DeviceMDP"/>.
        /// </summary>
        public const string PropertyDeviceMDP= "DeviceMDP";

        /// <summary>
        /// <see cref="PropertySTBSerialNum"/> 
        /// </summary>
        [DataMember(Name = "STBSerialNum")]
        public string STBSerialNum { get; set; }

        /// <summary>
        /// <see cref="PropertySTBSerialNumAndroid"/>
        /// </summary>
        [DataMember(Name = "STBSerialNumAndroid")]
        public string STBSerialNumAndroid { get; set; }

        /// <summary>
        /// <see cref="PropertySTBHardwareVersion"/>
        /// </summary>
        [DataMember(Name = "STBHardwareVersion")]
        public string STBHardwareVersion { get; set; }

        /// <summary>
        /// <see cref="PropertySTBSoftwareVersion"/>
        /// </summary>
        [DataMember(Name = "STBSoftwareVersion")]
        public string STBSoftwareVersion { get; set; }

        /// <summary>
        /// <see cref="PropertySubscriberAccountNumber"/>
        /// </summary>
        [DataMember(Name = "SubscriberAccountNumber")]
        public string SubscriberAccountNumber { get; set; }

        /// <summary>
        /// <see cref="PropertyCASDeviceId"/>
        /// </summary>
        [DataMember(Name = "CASDeviceID")]
        public string CASDeviceId { get; set; }

        /// <summary>
        /// <see cref="PropertySTBName"/>
        /// </summary>
        [DataMember(Name = "STBName")]
        public string STBName { get; set; }

        /// <summary>
        /// <see cref="PropertyESN"/>
        /// </summary>
        [DataMember(Name = "ESN")]
        public string ESN { get; set; }

        /// <summary>
        /// <see cref="PropertyBEPDeviceTypeExternalID"/>
        /// </summary>
        [DataMember(Name = "BEPDeviceTypeExternalID")]
        public string BEPDeviceTypeExternalID { get; set; }

        /// <summary>
        /// <see cref="PropertyDeviceMDP"/>
        /// </summary>
        [DataMember(Name = "DeviceMDP")]
        public T_MDPName DeviceMDP { get; set; }
    }
}
