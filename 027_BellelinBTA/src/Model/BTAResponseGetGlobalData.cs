/*
 * Reads the global settings response. Parse(XDocument) runs the base parsing, then reads named
 * children of the root. One child is kept as a string, most are converted to int, one is converted
 * to bool, and three lists go through injected parsers. The public parameterless constructor takes
 * every parser from ParserFactory, and the public parameterised one throws ArgumentNullException
 * for a null list parser. A separate obsolete path builds the object from a document passed to the
 * base constructor and fills it with the parameterless Parse, which reads the base Document
 * property and uses the static Parser for the ratings list.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetGlobalData : BaseBTAResponse
    {
        /// <summary>
        /// Each constant names both the child element read in Parse and the member name used for
        /// serialization. CUTVwindow keeps its lower-case w, so the XML element must be spelled
        /// exactly that way.
        /// </summary>
        public const string PropertyMinimumInterfaceVersion = "MinimumInterfaceVersion";
        public const string PropertyPCRatingsList = "PCRatingsList";
        public const string PropertyOldIPGDisplay = "OldIPGDisplay";
        public const string PropertyIPGDisplay = "IPGDisplay";
        public const string PropertyCUTVWindow = "CUTVwindow";
        public const string PropertyExtCUTVWindow = "ExtCUTVWindow";
        public const string PropertyCSCConnectRetriesTimer = "CSCConnectRetriesTimer";
        public const string PropertyCSCConnectRetriesRandomization = "CSCConnectRetriesRandomization";
        public const string PropertyCSCConnectAttemptsBeforeStop = "CSCConnectAttemptsBeforeStop";
        public const string PropertyNpvrKeepDays = "NpvrKeepDays";
        public const string PropertyNpvrLtcKeepIndefinite = "NpvrLtcKeepIndefinite";
        public const string PropertyNpvrLtcKeepMonths = "NpvrLtcKeepMonths";
        public const string PropertyMDPList = "MDPList";
        public const string PropertyMTPList = "MTPList";

        private readonly IParser<XElement, T_RatingsList> _RatingsListParser;
        private readonly IParser<XElement, T_TOP_MediaDistributionProfilesList2> _MDPListParser;
        private readonly IParser<XElement, T_TOP_MediaTypeProfilesList> _MTPListParser;

        /// <summary>
        /// These give subclasses read-only access to the injected parsers; the Parse methods in
        /// this class call the fields directly.
        /// </summary>
        protected IParser<XElement, T_RatingsList> RatingsListParser => _RatingsListParser;
        protected IParser<XElement, T_TOP_MediaDistributionProfilesList2> MDPListParser => _MDPListParser;
        protected IParser<XElement, T_TOP_MediaTypeProfilesList> MTPListParser => _MTPListParser;

        [DataMember(Name = PropertyMinimumInterfaceVersion)]
        public string MinimumInterfaceVersion { get; set; }

        [DataMember(Name = PropertyPCRatingsList)]
        public T_RatingsList TCRatingsList { get; private set; }

        [DataMember(Name = PropertyOldIPGDisplay)]
        public int OldIPGDisplay { get; private set; }

        [DataMember(Name = PropertyIPGDisplay)]
        public int IPGDisplay { get; private set; }

        [DataMember(Name = PropertyCUTVWindow)]
        public int CUTVWindow { get; private set; }

        [DataMember(Name = PropertyExtCUTVWindow)]
        public int ExtCUTVWindow { get; private set; }

        [DataMember(Name = PropertyCSCConnectRetriesTimer)]
        public int CSCConnectRetriesTimer { get; private set; }

        [DataMember(Name = PropertyCSCConnectRetriesRandomization)]
        public int CSCConnectRetriesRandomization { get; private set; }

        [DataMember(Name = PropertyCSCConnectAttemptsBeforeStop)]
        public int CSCConnectAttemptsBeforeStop { get; private set; }

        [DataMember(Name = PropertyNpvrKeepDays)]
        public int NpvrKeepDays { get; private set; }

        [DataMember(Name = PropertyNpvrLtcKeepIndefinite)]
        public bool NpvrLtcKeepIndefinite { get; private set; }

        [DataMember(Name = PropertyNpvrLtcKeepMonths)]
        public int NpvrLtcKeepMonths { get; private set; }

        [DataMember(Name = PropertyMDPList)]
        public T_TOP_MediaDistributionProfilesList2 MDPList { get; private set; }

        [DataMember(Name = PropertyMTPList)]
        public T_TOP_MediaTypeProfilesList MTPList { get; private set; }

        public BTAResponseGetGlobalData()
            : this(
                  ParserFactory.GeoLocateParser,
                  ParserFactory.T_RatingsListParser,
                  ParserFactory.MediaDistributionProfilesList2Parser,
                  ParserFactory.TOP_MediaTypeProfilesListParser)
        { }

        /// <summary>
        /// The geolocation parser goes to the base class. The other three are kept for Parse, and a
        /// null one throws before any parsing can happen.
        /// </summary>
        public BTAResponseGetGlobalData(
            IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
            IParser<XElement, T_RatingsList> ratingsListParser,
            IParser<XElement, T_TOP_MediaDistributionProfilesList2> mdpListParser,
            IParser<XElement, T_TOP_MediaTypeProfilesList> mtpListParser
        ) : base(geoLocateParser)
        {
            _RatingsListParser = ratingsListParser ?? throw new ArgumentNullException(nameof(ratingsListParser));
            _MDPListParser = mdpListParser ?? throw new ArgumentNullException(nameof(mdpListParser));
            _MTPListParser = mtpListParser ?? throw new ArgumentNullException(nameof(mtpListParser));
        }

        /// <summary>
        /// This obsolete constructor assigns none of the three parser fields, so they stay null.
        /// The parameterless Parse below does not use them.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        public BTAResponseGetGlobalData(XDocument document) : base(document)
        {
        }

        /// <summary>
        /// Fills the properties from the base Document and calls base.Parse() last, the reverse of
        /// the order in Parse(XDocument). It does not read ExtCUTVWindow, MDPList or MTPList, so on
        /// this path those keep their defaults of 0 and null.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        public override void Parse()
        {
            // As in Parse(XDocument), a missing root or element leaves MinimumInterfaceVersion
            // null instead of throwing.
            this.MinimumInterfaceVersion = this.Document.Root?.Element(PropertyMinimumInterfaceVersion)?.Value;
            this.TCRatingsList = Parser.ParseRatingsList(this.Document.Root.Element(PropertyPCRatingsList));
            this.OldIPGDisplay = int.Parse(this.Document.Root.Element(PropertyOldIPGDisplay).Value);
            this.IPGDisplay = int.Parse(this.Document.Root.Element(PropertyIPGDisplay).Value);
            this.CUTVWindow = int.Parse(this.Document.Root.Element(PropertyCUTVWindow).Value);
            this.CSCConnectRetriesTimer = int.Parse(this.Document.Root.Element(PropertyCSCConnectRetriesTimer).Value);
            this.CSCConnectRetriesRandomization = int.Parse(this.Document.Root.Element(PropertyCSCConnectRetriesRandomization).Value);
            this.CSCConnectAttemptsBeforeStop = int.Parse(this.Document.Root.Element(PropertyCSCConnectAttemptsBeforeStop).Value);
            this.NpvrKeepDays = int.Parse(this.Document.Root.Element(PropertyNpvrKeepDays).Value);
            this.NpvrLtcKeepIndefinite = bool.Parse(this.Document.Root.Element(PropertyNpvrLtcKeepIndefinite).Value);
            this.NpvrLtcKeepMonths = int.Parse(this.Document.Root.Element(PropertyNpvrLtcKeepMonths).Value);
            base.Parse();
        }

        public override void Parse(XDocument document)
        {
            // The base parsing runs first, so its results are already set even if a field read
            // below throws.
            base.Parse(document);

            // MinimumInterfaceVersion is the only optional value here: a missing root or element
            // leaves it null. Every other read dereferences Root directly and throws when the root
            // is missing.
            this.MinimumInterfaceVersion = document.Root?.Element(PropertyMinimumInterfaceVersion)?.Value;
            // The ratings list comes from the injected parser. An absent PCRatingsList element is
            // passed to it as null.
            this.TCRatingsList = _RatingsListParser.Parse(document.Root.Element(PropertyPCRatingsList));
            // Each int.Parse below throws NullReferenceException when its element is absent and
            // FormatException when the text is not an integer. For example, "30" gives 30, while
            // "30s" throws. A failure stops the method, and the properties after it keep their
            // previous values.
            this.OldIPGDisplay = int.Parse(document.Root.Element(PropertyOldIPGDisplay).Value);
            this.IPGDisplay = int.Parse(document.Root.Element(PropertyIPGDisplay).Value);
            this.CUTVWindow = int.Parse(document.Root.Element(PropertyCUTVWindow).Value);
            this.ExtCUTVWindow = int.Parse(document.Root.Element(PropertyExtCUTVWindow).Value);
            this.CSCConnectRetriesTimer = int.Parse(document.Root.Element(PropertyCSCConnectRetriesTimer).Value);
            this.CSCConnectRetriesRandomization = int.Parse(document.Root.Element(PropertyCSCConnectRetriesRandomization).Value);
            this.CSCConnectAttemptsBeforeStop = int.Parse(document.Root.Element(PropertyCSCConnectAttemptsBeforeStop).Value);
            this.NpvrKeepDays = int.Parse(document.Root.Element(PropertyNpvrKeepDays).Value);
            // bool.Parse accepts "True" or "False" in any letter case, with surrounding white
            // space. Text such as "1" or "yes" throws FormatException.
            this.NpvrLtcKeepIndefinite = bool.Parse(document.Root.Element(PropertyNpvrLtcKeepIndefinite).Value);
            this.NpvrLtcKeepMonths = int.Parse(document.Root.Element(PropertyNpvrLtcKeepMonths).Value);
            // Both profile lists go through the injected parsers. As with the ratings list, a
            // missing element reaches its parser as null.
            this.MDPList = _MDPListParser.Parse(document.Root.Element(PropertyMDPList));
            this.MTPList = _MTPListParser.Parse(document.Root.Element(PropertyMTPList));
        }
    }
}
