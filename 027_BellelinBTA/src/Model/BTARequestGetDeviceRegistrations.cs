using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
#if BTA_027_REPEATS // 075 builds BTAResponseGetDeviceRegistrations_v51 (Model/BTAResponseGetDeviceRegistrations_v51.cs); this older repeat stays out.
    /// <summary>
    /// Lists the accounts this device is registered to, in the v51 layout.
    /// </summary>
    public class BTAResponseGetDeviceRegistrations_v51 : BaseBTAResponse
    {
        #region Fields

        public const string PropertyAccountCount = "AccountCount";
        public const string PropertyRegisteredTo = "RegisteredTo";

        private readonly IStringFilteringParser<XElement, T_RegisteredTo2[]>
            _RegisteredToListParser;

        #endregion

        #region Properties

        protected IStringFilteringParser<XElement, T_RegisteredTo2[]> RegisteredToListParser
        {
            get { return _RegisteredToListParser; }
        }

        /// <summary>
        /// Taken from the reply's AccountCount element; nothing here checks it against the length
        /// of RegisteredTo.
        /// </summary>
        [DataMember( Name = PropertyAccountCount )]
        public int AccountCount { get; private set; }

        [DataMember( Name = PropertyRegisteredTo )]
        public T_RegisteredTo2[] RegisteredTo { get; private set; }

        #endregion

        #region Constructors

        public BTAResponseGetDeviceRegistrations_v51() : this( ParserFactory.GeoLocateParser, ParserFactory.RegisteredTo2ListParser )
        {
        }

        protected BTAResponseGetDeviceRegistrations_v51( IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IStringFilteringParser<XElement, T_RegisteredTo2[]> registeredToListParser ) : base( geoLocateParser )
        {
            _RegisteredToListParser = registeredToListParser ?? throw new ArgumentNullException( nameof( registeredToListParser ) );
        }

        #endregion

        #region Methods

        /// <summary>
        /// AccountCount is parsed first and throws if the element is missing or not an Int32, so
        /// RegisteredTo stays unset on that failure. The list parser gets the root plus the element
        /// name, not a single child element, so the name is left for the parser to pick out the
        /// repeated entries.
        /// </summary>
        public override void Parse( XDocument document )
        {
            base.Parse( document );
            AccountCount = Int32.Parse( document.Root.Element( PropertyAccountCount ).Value );
            RegisteredTo = _RegisteredToListParser.Parse( document.Root, PropertyRegisteredTo );
        }

        #endregion
    }
#endif

    /// <summary>
    /// Older registrations response; it parses the same way as the v51 one but into T_RegisteredTo.
    /// </summary>
    public class BTAResponseGetDeviceRegistrations : BaseBTAResponse
    {
        #region Fields

        public const string PropertyAccountCount = "AccountCount";
        public const string PropertyRegisteredTo = "RegisteredTo";

        private readonly IStringFilteringParser<XElement, T_RegisteredTo[]>
            _RegisteredToListParser;

        #endregion

        #region Properties

        protected IStringFilteringParser<XElement, T_RegisteredTo[]> RegisteredToListParser
        {
            get { return _RegisteredToListParser; }
        }

        [DataMember( Name = PropertyAccountCount )]
        public int AccountCount { get; private set; }

        [DataMember( Name = PropertyRegisteredTo )]
        public T_RegisteredTo[] RegisteredTo { get; private set; }

        #endregion

        #region Constructors

        public BTAResponseGetDeviceRegistrations() : this( ParserFactory.GeoLocateParser, ParserFactory.RegisteredToListParser )
        {
        }

        protected BTAResponseGetDeviceRegistrations( IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IStringFilteringParser<XElement, T_RegisteredTo[]> registeredToListParser ) : base( geoLocateParser )
        {
            _RegisteredToListParser = registeredToListParser ?? throw new System.ArgumentNullException( nameof( registeredToListParser ) );
        }

        #endregion

        #region Methods

        /// <summary>
        /// Same order and failure rules as the v51 Parse: the count is read first, then the entries
        /// are picked from the root by name.
        /// </summary>
        public override void Parse( XDocument document )
        {
            base.Parse( document );
            AccountCount = Int32.Parse( document.Root.Element( PropertyAccountCount ).Value );
            RegisteredTo = _RegisteredToListParser.Parse( document.Root, PropertyRegisteredTo );
        }

        #endregion
    }
}
