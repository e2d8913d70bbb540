/*
 * Reads the global configuration response into typed settings. After the base parsing, it takes a
 * fixed set of required root children: version, ratings, display, catch-up windows, NPVR retention
 * and the two profile lists. It then reads the optional ones. The poll times stay null when
 * absent, OldIPGDisplayABR is left unset, and the three CSC retry settings fall back to built-in
 * defaults when missing or empty. The ratings and the two profile lists go through injected
 * parsers, and every other value is read directly from element text.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetGlobalData : BaseBTAResponse
    {
        internal const string PropertyMinimumInterfaceVersion = nameof(MinimumInterfaceVersion);
        /// <summary>
        /// The PCRatingsList element fills the TCRatingsList property.
        /// </summary>
        internal const string PropertyPCRatingsList = "PCRatingsList";
        internal const string PropertyOldIPGDisplay = nameof(OldIPGDisplay);
        internal const string PropertyOldIPGDisplayABR = nameof(OldIPGDisplayABR);
        internal const string PropertyRemoteUpdatePollStartTime = nameof(RemoteUpdatePollStartTime);
        internal const string PropertyRemoteUpdatePollEndTime = nameof(RemoteUpdatePollEndTime);
        internal const string PropertyIPGDisplay = nameof(IPGDisplay);
        /// <summary>
        /// The element name uses a lowercase w, so it cannot come from nameof(CUTVWindow).
        /// </summary>
        internal const string PropertyCUTVWindow = "CUTVwindow";
        internal const string PropertyExtCUTVWindow = nameof(ExtCUTVWindow);
        internal const string PropertyCSCConnectRetriesTimer = nameof(CSCConnectRetriesTimer);
        internal const string PropertyCSCConnectRetriesRandomization = nameof(CSCConnectRetriesRandomization);
        internal const string PropertyCSCConnectAttemptsBeforeStop = nameof(CSCConnectAttemptsBeforeStop);
        internal const string PropertyNpvrKeepDays = nameof(NpvrKeepDays);
        internal const string PropertyNpvrLtcKeepIndefinite = nameof(NpvrLtcKeepIndefinite);
        internal const string PropertyNpvrLtcKeepMonths = nameof(NpvrLtcKeepMonths);
        internal const string PropertyMDPList = nameof(MDPList);
        internal const string PropertyMTPList = nameof(MTPList);

        /// <summary>
        /// These fallbacks apply when the matching CSC element is absent or has empty text. Any
        /// element with text overrides them, even when that text is zero.
        /// </summary>
        internal const int DefaultCSCConnectRetriesTimer = 1000;
        internal const int DefaultCSCConnectRetriesRandomization = 100;
        internal const int DefaultCSCConnectAttemptsBeforeStop = 6;

        private readonly IParser<XElement, T_RatingsList> _RatingsListParser;
        private readonly IParser<XElement, T_TOP_MediaDistributionProfilesList2> _MDPListParser;
        private readonly IParser<XElement, T_MediaTypeProfilesList> _MTPListParser;

        /// <summary>
        /// The public constructor wires the default ParserFactory parsers. The protected one takes
        /// replacements and throws ArgumentNullException for any null.
        /// </summary>
        public BTAResponseGetGlobalData() : this(ParserFactory.GlobalDataRatingsListParser, ParserFactory.TopMediaDistributionProfilesList2Parser, ParserFactory.MediaTypeProfilesListParser) { }

        protected BTAResponseGetGlobalData(
            IParser<XElement, T_RatingsList> ratingsListParser,
            IParser<XElement, T_TOP_MediaDistributionProfilesList2> mdpListParser,
            IParser<XElement, T_MediaTypeProfilesList> mtpListParser)
        {
            _RatingsListParser = ratingsListParser ?? throw new ArgumentNullException(nameof(ratingsListParser));
            _MDPListParser = mdpListParser ?? throw new ArgumentNullException(nameof(mdpListParser));
            _MTPListParser = mtpListParser ?? throw new ArgumentNullException(nameof(mtpListParser));
        }

        public string MinimumInterfaceVersion { get; set; }

        public T_RatingsList TCRatingsList { get; protected set; }

        public int OldIPGDisplay { get; protected set; }

        public int OldIPGDisplayABR { get; protected set; }

        public int IPGDisplay { get; protected set; }

        public int CUTVWindow { get; protected set; }

        public int ExtCUTVWindow { get; protected set; }

        public int CSCConnectRetriesTimer { get; protected set; }
        public int CSCConnectRetriesRandomization { get; protected set; }
        public int CSCConnectAttemptsBeforeStop { get; protected set; }

        public int NpvrKeepDays { get; protected set; }
        public bool NpvrLtcKeepIndefinite { get; protected set; }
        public int NpvrLtcKeepMonths { get; protected set; }

        public T_TOP_MediaDistributionProfilesList2 MDPList { get; protected set; }
        public string RemoteUpdatePollStartTime { get; protected set; }
        public string RemoteUpdatePollEndTime { get; protected set; }

        public T_MediaTypeProfilesList MTPList { get; protected set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // This value is required. A missing element throws NullReferenceException here and
            // stops the parsing of everything that follows.
            MinimumInterfaceVersion = document.Root.Element(PropertyMinimumInterfaceVersion).Value;

            TCRatingsList = _RatingsListParser.Parse(document.Root.Element(PropertyPCRatingsList));

            // Each int.Parse here throws NullReferenceException if its element is missing, and
            // FormatException if the text is not an integer.
            OldIPGDisplay = int.Parse(document.Root.Element(PropertyOldIPGDisplay).Value);
            IPGDisplay = int.Parse(document.Root.Element(PropertyIPGDisplay).Value);

            CUTVWindow = int.Parse(document.Root.Element(PropertyCUTVWindow).Value);
            ExtCUTVWindow = int.Parse(document.Root.Element(PropertyExtCUTVWindow).Value);

            NpvrKeepDays = int.Parse(document.Root.Element(PropertyNpvrKeepDays).Value);

            // bool.Parse accepts only "true" or "false" in any letter case, with surrounding
            // spaces allowed; "1" or "yes" throws FormatException.
            NpvrLtcKeepIndefinite = bool.Parse(document.Root.Element(PropertyNpvrLtcKeepIndefinite).Value);
            NpvrLtcKeepMonths = int.Parse(document.Root.Element(PropertyNpvrLtcKeepMonths).Value);

            // The profile lists are not checked for presence, so a missing element reaches its
            // parser as null.
            MDPList = _MDPListParser.Parse(document.Root.Element(PropertyMDPList));

            MTPList = _MTPListParser.Parse(document.Root.Element(PropertyMTPList));

            // These are optional: ?. leaves them null when the element is absent.
            RemoteUpdatePollStartTime = document.Root.Element(PropertyRemoteUpdatePollStartTime)?.Value;
            RemoteUpdatePollEndTime = document.Root.Element(PropertyRemoteUpdatePollEndTime)?.Value;

            var oldIpgDisplayABR = document.Root.Element(PropertyOldIPGDisplayABR);
            // Only an element that exists is parsed, so a missing one leaves OldIPGDisplayABR at 0
            // on a new instance. An empty element still throws FormatException.
            if (oldIpgDisplayABR != null)
            {
                OldIPGDisplayABR = int.Parse(oldIpgDisplayABR.Value);
            }

            var cscConnectRetriesTimer = document.Root.Element(PropertyCSCConnectRetriesTimer);
            // For example, a missing or empty CSCConnectRetriesTimer gives 1000 and "250" gives
            // 250, while text such as "abc" still throws FormatException.
            CSCConnectRetriesTimer = (cscConnectRetriesTimer != null && !string.IsNullOrEmpty(cscConnectRetriesTimer.Value)) ? int.Parse(cscConnectRetriesTimer.Value) : DefaultCSCConnectRetriesTimer;

            var cscConnectRetriesRandomization = document.Root.Element(PropertyCSCConnectRetriesRandomization);
            // Missing or empty randomization text yields 100.
            CSCConnectRetriesRandomization = (cscConnectRetriesRandomization != null && !string.IsNullOrEmpty(cscConnectRetriesRandomization.Value)) ? int.Parse(cscConnectRetriesRandomization.Value) : DefaultCSCConnectRetriesRandomization;

            var cscConnectAttemptsBeforeStop = document.Root.Element(PropertyCSCConnectAttemptsBeforeStop);
            // The same rule applies here: no element or empty text yields 6 attempts.
            CSCConnectAttemptsBeforeStop = (cscConnectAttemptsBeforeStop != null && !string.IsNullOrEmpty(cscConnectAttemptsBeforeStop.Value)) ? int.Parse(cscConnectAttemptsBeforeStop.Value) : DefaultCSCConnectAttemptsBeforeStop;
        }
    }
}
