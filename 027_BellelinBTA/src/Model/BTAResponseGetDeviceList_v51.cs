using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
#if BTA_027_REPEATS // 075 builds BTAResponseGetDeviceList_v51 (Model/BTAResponseGetDeviceList_v51.cs), which reads RegisteredDevices with the list parser; this older repeat looks a RegisteredDevices child up inside RegisteredDevices and stays out.
    /// <summary>
    /// Device list response in the v51 layout. It differs from BTAResponseGetDeviceList only in
    /// using a string-filtering parser and the T_RegisteredDeviceList2 type.
    /// </summary>
    public class BTAResponseGetDeviceList_v51 : BaseBTAResponse
    {
        #region Fields

        public const string PropertyMaxNumberOfPersonalDevices = "MaxPersonalDevices";
        public const string PropertyRegisteredDevices = "RegisteredDevices";
        public const string PropertyRegistrationExceptions = "RegistrationExceptions";
        private readonly IStringFilteringParser<XElement, T_RegisteredDeviceList2> _RegisteredDeviceListParser;
        private readonly IParser<XElement, T_RegistrationExceptions> _RegistrationExceptionsParser;
        #endregion

        #region Properties

        protected IStringFilteringParser<XElement, T_RegisteredDeviceList2> RegisteredDeviceListParser
        {
            get { return _RegisteredDeviceListParser; }
        }

        protected IParser<XElement, T_RegistrationExceptions> RegistrationExceptionsParser
        {
            get { return _RegistrationExceptionsParser; }
        }

        [DataMember( Name = PropertyMaxNumberOfPersonalDevices )]
        public int MaxNumberOfPersonalDevices { get; private set; }

        [DataMember( Name = PropertyRegisteredDevices )]
        public T_RegisteredDeviceList2 RegisteredDevices { get; private set; }

        [DataMember( Name = PropertyRegistrationExceptions )]
        public T_RegistrationExceptions RegistrationExceptions { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Takes the shared parsers from ParserFactory; the protected constructor lets a caller
        /// supply its own parsers instead.
        /// </summary>
        public BTAResponseGetDeviceList_v51() : this( ParserFactory.GeoLocateParser, ParserFactory.RegisteredDevices2Parser, ParserFactory.RegistrationExceptionsParser )
        {
        }

        protected BTAResponseGetDeviceList_v51( IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IStringFilteringParser<XElement, T_RegisteredDeviceList2> registeredDeviceListParser, IParser<XElement, T_RegistrationExceptions> registrationExceptionsParser ) : base( geoLocateParser )
        {
            _RegisteredDeviceListParser = registeredDeviceListParser ?? throw new ArgumentNullException( nameof( registeredDeviceListParser ) );
            _RegistrationExceptionsParser = registrationExceptionsParser ?? throw new ArgumentNullException( nameof( registrationExceptionsParser ) );
        }

        #endregion

        #region Methods

        /// <summary>
        /// The maximum device count is required. If the element is missing, Element returns null
        /// and reading Value throws NullReferenceException. Text that is not an integer throws
        /// FormatException, and a value outside the Int32 range throws OverflowException. Either
        /// way the devices and exceptions that follow are never assigned.
        /// </summary>
        public override void Parse( XDocument document )
        {
            base.Parse( document );
            MaxNumberOfPersonalDevices = int.Parse(document.Root.Element(PropertyMaxNumberOfPersonalDevices).Value);
            // The element name goes in as the filtering string, so the parser is passed the same
            // name it was located by.
            RegisteredDevices = _RegisteredDeviceListParser.Parse(
                document.Root.Element(PropertyRegisteredDevices), PropertyRegisteredDevices);
            RegistrationExceptions = this._RegistrationExceptionsParser.Parse( document.Root.Element( PropertyRegistrationExceptions ) );
        }

        #endregion
    }
#endif

    /// <summary>
    /// Older device list response. The plain parser gets only the element and no filter string.
    /// </summary>
    public class BTAResponseGetDeviceList : BaseBTAResponse
    {
        #region Fields

        public const string PropertyMaxNumberOfPersonalDevices = "MaxPersonalDevices";
        public const string PropertyRegisteredDevices = "RegisteredDevices";
        public const string PropertyRegistrationExceptions = "RegistrationExceptions";
        private readonly IParser<XElement, T_RegisteredDeviceList> _RegisteredDeviceListParser;
        private readonly IParser<XElement, T_RegistrationExceptions> _RegistrationExceptionsParser;

        #endregion

        #region Properties

        protected IParser<XElement, T_RegisteredDeviceList> RegisteredDeviceListParser
        {
            get { return _RegisteredDeviceListParser; }
        }

        protected IParser<XElement, T_RegistrationExceptions> RegistrationExceptionsParser
        {
            get { return _RegistrationExceptionsParser; }
        }

        [DataMember( Name = PropertyMaxNumberOfPersonalDevices )]
        public int MaxNumberOfPersonalDevices { get; private set; }

        [DataMember( Name = PropertyRegisteredDevices )]
        public T_RegisteredDeviceList RegisteredDevices { get; private set; }

        [DataMember( Name = PropertyRegistrationExceptions )]
        public T_RegistrationExceptions RegistrationExceptions { get; private set; }

        #endregion

        #region Constructors

        public BTAResponseGetDeviceList() : this( ParserFactory.GeoLocateParser, ParserFactory.RegisteredDeviceListParser, ParserFactory.RegistrationExceptionsParser )
        {
        }

        protected BTAResponseGetDeviceList( IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_RegisteredDeviceList> registeredDeviceListParser, IParser<XElement, T_RegistrationExceptions> registrationExceptionsParser ) : base( geoLocateParser )
        {
            _RegisteredDeviceListParser = registeredDeviceListParser ?? throw new System.ArgumentNullException( nameof( registeredDeviceListParser ) );
            _RegistrationExceptionsParser = registrationExceptionsParser ?? throw new System.ArgumentNullException( nameof( registrationExceptionsParser ) );
        }

        #endregion

        #region Methods

        /// <summary>
        /// Same rules for the maximum count as the v51 response: a missing element, non-numeric
        /// text or an out-of-range value throws before the device list is read.
        /// </summary>
        public override void Parse( XDocument document )
        {
            base.Parse( document );
            MaxNumberOfPersonalDevices = int.Parse( document.Root.Element( PropertyMaxNumberOfPersonalDevices ).Value );
            RegisteredDevices = this._RegisteredDeviceListParser.Parse( document.Root.Element( PropertyRegisteredDevices ) );
            RegistrationExceptions = this._RegistrationExceptionsParser.Parse( document.Root.Element( PropertyRegistrationExceptions ) );
        }

        #endregion
    }
}
