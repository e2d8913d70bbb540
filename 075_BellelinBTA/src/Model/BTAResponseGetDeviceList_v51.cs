/*
 * Parses a device list response. After the base parsing, it reads the personal device limit
 * straight from the root as an integer and hands the RegisteredDevices and RegistrationExceptions
 * children to two injected parsers.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetDeviceList_v51 : BaseBTAResponse
    {
        /// <summary>
        /// The XML element is MaxPersonalDevices while the property is MaxNumberOfPersonalDevices,
        /// so this name is written out.
        /// </summary>
        internal const string PropertyMaxNumberOfPersonalDevices = "MaxPersonalDevices";
        internal const string PropertyRegisteredDevices = nameof(RegisteredDevices);
        internal const string PropertyRegistrationExceptions = nameof(RegistrationExceptions);

        private readonly IParser<XElement, T_RegisteredDeviceList2> _RegisteredDeviceListParser;
        private readonly IParser<XElement, T_RegistrationExceptions> _RegistrationExceptionsParser;

        public BTAResponseGetDeviceList_v51() : this(ParserFactory.RegisteredDeviceList2Parser, ParserFactory.RegistrationExceptionsParser) { }

        protected BTAResponseGetDeviceList_v51(
            IParser<XElement, T_RegisteredDeviceList2> registeredDeviceListParser,
            IParser<XElement, T_RegistrationExceptions> registrationExceptionsParser)
        {
            _RegisteredDeviceListParser = registeredDeviceListParser ?? throw new ArgumentNullException(nameof(registeredDeviceListParser));
            _RegistrationExceptionsParser = registrationExceptionsParser ?? throw new ArgumentNullException(nameof(registrationExceptionsParser));
        }

        public int MaxNumberOfPersonalDevices { get; private set; }
        public T_RegisteredDeviceList2 RegisteredDevices { get; private set; }
        public T_RegistrationExceptions RegistrationExceptions { get; private set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // The limit is required. A missing element throws NullReferenceException on Value, and
            // text that is not a plain integer, such as "5.0", makes int.Parse throw
            // FormatException.
            MaxNumberOfPersonalDevices = int.Parse(document.Root.Element(PropertyMaxNumberOfPersonalDevices).Value);
            // The list elements are not checked for presence here; a missing one reaches its
            // parser as null.
            RegisteredDevices = _RegisteredDeviceListParser.Parse(document.Root.Element(PropertyRegisteredDevices));
            RegistrationExceptions = _RegistrationExceptionsParser.Parse(document.Root.Element(PropertyRegistrationExceptions));
        }
    }
}
