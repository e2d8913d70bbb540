/*
 * Parses a get-URL response. After the base class parses the common part, three scalar values
 * (URL, CSC flag and CSC id) are read directly from children of the root. Four structured sections
 * (catch-up info, matched MTP, DRM and clear instances) go to their own parsers. URL and the CSC
 * flag must be present and the flag must be a valid boolean, while the CSC id may be absent.
 * Parsers come from ParserFactory by default or can be injected through the public constructor.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetUrl_v51 : BaseBTAResponse
    {
        #region Constants

        public const string PropertyUrl = "URL";
        public const string PropertyIsCSCEnabled = "CSCenabled";
        public const string PropertyCSCUniqueId = "CSCUniqueID";
        public const string PropertyCatchUpInfo = "CatchUpInfo";
        public const string PropertyMatchedMTP = "MatchedMTP";
        public const string PropertyMatchedDrmInstance = "MatchedDRMInstance";
        public const string PropertyMatchedClearInstance = "MatchedClearInstance";

        #endregion

        #region Attributes

        /// <summary>
        /// The explicit null initializers are overwritten by every constructor here, since the
        /// default constructor chains to the injecting one.
        /// </summary>
        private IParser<XElement, CatchUpInfo> _CatchupinfoParser = null;
        private IParser<XElement, T_MatchedMTP> _MatchedMtpParser = null;
        private IParser<XElement, T_MatchedDrmInstance> _MatchedDrmInstanceParser = null;
        private IParser<XElement, T_MatchedClearInstance> _MatchedClearInstanceParser = null;
        #endregion

        #region Constructor & Destructor

        public BTAResponseGetUrl_v51() : this(ParserFactory.GeoLocateParser, ParserFactory.CatchUpInfoParser,
            ParserFactory.MatchedMtpParser, ParserFactory.MatchedDrmInstanceParser, ParserFactory.MatchedClearInstanceParser)
        { }

        /// <summary>
        /// Public, unlike the protected injecting constructors of several other responses, so any
        /// caller can supply parsers; each must be non-null.
        /// </summary>
        public BTAResponseGetUrl_v51(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser
            , IParser<System.Xml.Linq.XElement, Model.CatchUpInfo> catchupinfoparser,
            IParser<System.Xml.Linq.XElement, Model.T_MatchedMTP> matchedMtpParser,
            IParser<System.Xml.Linq.XElement, Model.T_MatchedDrmInstance> matchedDrmInstanceParser,
            IParser<System.Xml.Linq.XElement, Model.T_MatchedClearInstance> matchedClearInstanceParser) : base(geoLocateParser)
        {
            _CatchupinfoParser = catchupinfoparser ?? throw new ArgumentNullException(nameof(catchupinfoparser));
            _MatchedMtpParser = matchedMtpParser ?? throw new ArgumentNullException(nameof(matchedMtpParser));
            _MatchedDrmInstanceParser = matchedDrmInstanceParser ?? throw new ArgumentNullException(nameof(matchedDrmInstanceParser));
            _MatchedClearInstanceParser = matchedClearInstanceParser ?? throw new ArgumentNullException(nameof(matchedClearInstanceParser));
        }

        #endregion

        #region Properties

        [DataMember(Name = PropertyUrl)]
        public string Url { get; set; }
        [DataMember(Name = PropertyIsCSCEnabled)]
        public bool IsCSCEnabled { get; set; }
        [DataMember(Name = PropertyCSCUniqueId)]
        public string CSCUniqueId { get; set; }
        [DataMember(Name = PropertyCatchUpInfo)]
        public CatchUpInfo CatchUpInfo { get; set; }
        [DataMember(Name = PropertyMatchedMTP)]
        public T_MatchedMTP MatchedMtp { get; set; }
        [DataMember(Name = PropertyMatchedDrmInstance)]
        public T_MatchedDrmInstance MatchedDrmInstance { get; set; }
        [DataMember(Name = PropertyMatchedClearInstance)]
        public T_MatchedClearInstance MatchedClearInstance { get; set; }
        #endregion

        #region Methods

        public override void Parse(XDocument doc)
        {
            base.Parse(doc);
            // A missing URL element throws NullReferenceException, and the flag below is then
            // never read.
            Url = doc.Root.Element(PropertyUrl).Value;
            // Boolean.Parse accepts only true or false, in any letter case and with surrounding
            // whitespace, and throws FormatException otherwise; for example "1" or an empty
            // element fails, while " TRUE " gives true.
            IsCSCEnabled = Boolean.Parse(doc.Root.Element(PropertyIsCSCEnabled).Value);
            // The only optional scalar: a missing CSCUniqueID element yields null, while an empty
            // one yields an empty string.
            CSCUniqueId = doc.Root.Element(PropertyCSCUniqueId) == null ? null : doc.Root.Element(PropertyCSCUniqueId).Value;
            // A missing section child is handed to its parser as null rather than being checked
            // here.
            CatchUpInfo = _CatchupinfoParser.Parse(doc.Root.Element(PropertyCatchUpInfo));
            MatchedMtp = _MatchedMtpParser.Parse(doc.Root.Element(PropertyMatchedMTP));
            MatchedDrmInstance = _MatchedDrmInstanceParser.Parse(doc.Root.Element(PropertyMatchedDrmInstance));
            MatchedClearInstance= _MatchedClearInstanceParser.Parse(doc.Root.Element(PropertyMatchedClearInstance));

        }
        #endregion
    }
}
