using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml.XPath;

using Bellelin.SELTANEX.Parsers;

namespace Bellelin.SELTANEX.Model {
    /// <summary>
    /// Deserialized CscCheckWatch response
    /// </summary>
    public class SELTANEXResponseCscCheckWatch : BaseSELTANEXResponse {
        /// <summary>
        /// Property 'AccountSessionCount' mapped onto property <see cref="NumberOfAccountSessions"/>.
        /// </summary>
        public const string PropertyNumberOfAccountSessions = "AccountSessionCount";

        /// <summary>
        /// Property 'AccountDeviceSessionCount' mapped onto property <see cref="NumberOfAccountDeviceSessions"/>.
        /// </summary>
        public const string PropertyNumberOfAccountDeviceSessions = "AccountDeviceSessionCount";

        /// <summary>
        /// Property 'TotalAccountSessionCount' mapped onto property <see cref="TotalNumberOfAccountSessions"/>.
        /// </summary>
        public const string PropertyTotalNumberOfAccountSessions = "TotalAccountSessionCount";

        /// <summary>
        /// Property 'CSCUniqueID' mapped onto property <see cref="UniqueId"/>.
        /// </summary>
        public const string PropertyUniqueId = "CSCUniqueID";

        /// <summary>
        /// Default C'Tor.
        /// </summary>
        public SELTANEXResponseCscCheckWatch() { }

        /// <summary>
        /// Advanced C'Tor
        /// </summary>
        /// <param name="geoLocateParser">GeoLocate parser</param>
        [ExcludeFromCodeCoverage]
        protected SELTANEXResponseCscCheckWatch(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser)
            : base(geoLocateParser) { }

        /// <summary>
        /// <see cref="PropertyNumberOfAccountSessions"/>
        /// </summary>
        [DataMember(Name = PropertyNumberOfAccountSessions)]
        public int NumberOfAccountSessions { get; set; }

        /// <summary>
        /// <see cref="PropertyNumberOfAccountDeviceSessions"/>
        /// </summary>
        [DataMember(Name = PropertyNumberOfAccountDeviceSessions)]
        public int NumberOfAccountDeviceSessions { get; set; }

        /// <summary>
        /// <see cref="PropertyTotalNumberOfAccountSessions"/>
        /// </summary>
        [DataMember(Name = PropertyTotalNumberOfAccountSessions)]
        public int TotalNumberOfAccountSessions { get; set; }

        /// <summary>
        /// <see cref="PropertyUniqueId"/>
        /// </summary>
        [DataMember(Name = PropertyUniqueId)]
        public string UniqueId { get; set; }

        /// <summary>
        /// Parse XDocument to business model
        /// </summary>
        /// <param name="document"><see cref="XDocument"/> to parse</param>
        public override void Parse(XDocument document) {
            // The base response is parsed first so its shared fields are filled before the fields
            // specific to this reply.
            base.Parse(document);
            // All three counts are required. If an element is absent, .Value is read on null and
            // throws NullReferenceException. Text that is not an integer, such as "3.0" or an
            // empty element, makes int.Parse throw FormatException. Values outside the Int32 range
            // throw OverflowException.
            NumberOfAccountSessions = int.Parse(document.Root.Element(XName.Get(PropertyNumberOfAccountSessions)).Value);
            // Same rules as above: the element must be present and hold an integer. int.Parse uses
            // the current culture.
            NumberOfAccountDeviceSessions = int.Parse(document.Root.Element(XName.Get(PropertyNumberOfAccountDeviceSessions)).Value);
            // A present but empty element is not read as zero; it throws, just like a missing one.
            TotalNumberOfAccountSessions = int.Parse(document.Root.Element(XName.Get(PropertyTotalNumberOfAccountSessions)).Value);
            // Unlike the counts, this is kept as raw text, so an empty element gives an empty
            // string. A missing element still throws, because .Value is read on null.
            UniqueId = document.Root.Element(XName.Get(PropertyUniqueId)).Value;
        }

        /// <summary>
        /// Start advanced C'Tor
        /// </summary>
        /// <remarks>
        /// Added to support unit testing.
        /// </remarks>
        /// <param name="document"><see cref="XDocument"/> to parse</param>
        [ExcludeFromCodeCoverage]
        [Obsolete("2018/09/29: ")]
        public SELTANEXResponseCscCheckWatch(XDocument document)
            : base(document) { }
        // End of added to support unit testing
    }
}
