using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml.XPath;

using Bellelin.SELTANEX.Parsers;

namespace Bellelin.SELTANEX.Model {
    /// <summary>
    /// Deserialized GetUrl response
    /// </summary>
    public class SELTANEXResponseGetUrl_v525 : BaseSELTANEXResponse {
        /// <summary>
        /// Parser for <see cref="CatchUpInfo"/> property
        /// </summary>
        protected virtual IParser<XElement, CatchUpInfo> CatchupinfoParser { get; }

        /// <summary>
        /// Parser for <see cref="MatchedMTP"/> property
        /// </summary>
        protected virtual IParser<XElement, T_MatchedMTP> MatchedMtpParser { get; }

        /// <summary>
        /// Parser for <see cref="MatchedDRMInstance"/> property
        /// </summary>
        protected virtual IParser<XElement, T_MatchedDrmInstance> MatchedDrmInstanceParser { get; }

        /// <summary>
        /// Parser for <see cref="MatchedClearInstance"/> property
        /// </summary>
        protected virtual IParser<XElement, T_MatchedClearInstance> MatchedClearInstanceParser { get; }

        /// <summary>
        /// Parser for <see cref="T_HTTPAssetURL"/> property
        /// </summary>
        protected virtual IParser<XElement, T_HTTPAssetURL> HttpAssetUrlParser { get; }

        /// <summary>
        /// Default C'Tor.
        /// </summary>
        public SELTANEXResponseGetUrl_v525() :
            this(ParserFactory.GeoLocateParser,
                 ParserFactory.CatchUpInfoParser,
                 ParserFactory.MatchedMtpParser,
                 ParserFactory.MatchedDrmInstanceParser,
                 ParserFactory.MatchedClearInstanceParser,
                 ParserFactory.HttpAssetUrlParser) { }

        /// <summary>
        /// Advanced C'Tor
        /// </summary>
        /// <param name="geoLocateParser">GeoLocate parser</param>
        /// <param name="catchupinfoparser">Parser for <see cref="SELTANEXResponseGetUrl_v525.CatchUpInfo" /> property</param>
        /// <param name="matchedMtpParser">Parser for <see cref="SELTANEXResponseGetUrl_v525.MatchedMTP"/> property</param>
        /// <param name="matchedDrmInstanceParser">Parser for <see cref="SELTANEXResponseGetUrl_v525.MatchedDRMInstance"/> property</param>
        /// <param name="matchedClearInstanceParser">Parser for <see cref="SELTANEXResponseGetUrl_v525.MatchedClearInstance"/> property</param>
        /// <param name="httpAssetUrlParser">Parser for <see cref="SELTANEXResponseGetUrl_v525.T_HTTPAssetURL"/> property</param>
        [ExcludeFromCodeCoverage]
        public SELTANEXResponseGetUrl_v525(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
                                  IParser<XElement, CatchUpInfo> catchupinfoparser,
                                  IParser<XElement, T_MatchedMTP> matchedMtpParser,
                                  IParser<XElement, T_MatchedDrmInstance> matchedDrmInstanceParser,
                                  IParser<XElement, T_MatchedClearInstance> matchedClearInstanceParser,
                                  IParser<XElement, T_HTTPAssetURL> httpAssetUrlParser)
            : base(geoLocateParser) {
            // This constructor is public, unlike those of the sibling responses, so callers can
            // inject every parser. Each one is rejected if null.
            CatchupinfoParser = catchupinfoparser ?? throw new ArgumentNullException(nameof(catchupinfoparser));
            MatchedMtpParser = matchedMtpParser ?? throw new ArgumentNullException(nameof(matchedMtpParser));
            MatchedDrmInstanceParser = matchedDrmInstanceParser ?? throw new ArgumentNullException(nameof(matchedDrmInstanceParser));
            MatchedClearInstanceParser = matchedClearInstanceParser ?? throw new ArgumentNullException(nameof(matchedClearInstanceParser));
            // The parser for T_HTTPAssetURL is fed the Http element, not one named T_HTTPAssetURL.
            HttpAssetUrlParser = httpAssetUrlParser ?? throw new ArgumentNullException(nameof(httpAssetUrlParser));
        }

        /// <summary>
        /// CatchUpInfo
        /// </summary>
        [DataMember(Name = "CatchUpInfo")]
        public CatchUpInfo CatchUpInfo {get;set;}

        /// <summary>
        /// MatchedMTP
        /// </summary>
        [DataMember(Name = "MatchedMTP")]
        public T_MatchedMTP MatchedMTP {get;set;}

        /// <summary>
        /// MatchedDRMInstance
        /// </summary>
        [DataMember(Name = "MatchedDRMInstance")]
        public T_MatchedDrmInstance MatchedDRMInstance {get;set;}

        /// <summary>
        /// MatchedClearInstance
        /// </summary>
        [DataMember(Name = "MatchedClearInstance")]
        public T_MatchedClearInstance MatchedClearInstance { get; set; }

        /// <summary>
        /// HTTP asset URL, read from the 'Http' element
        /// </summary>
        [DataMember(Name = "T_HTTPAssetURL")]
        public T_HTTPAssetURL T_HTTPAssetURL {get;set;}

        /// <summary>
        /// CSC enabled
        /// </summary>
        [DataMember(Name = "CSCenabled")]
        public bool CSCenabled {get;set;}

        /// <summary>
        /// CSC unique id
        /// </summary>
        [DataMember(Name = "CSCUniqueID")]
        public string CSCUniqueID {get;set;}

        /// <summary>
        /// User recording start delta in milliseconds
        /// </summary>
        [DataMember(Name = "userRecordingStartDeltaMs")]
        public int? userRecordingStartDeltaMs {get;set;}

        /// <summary>
        /// User recording stop delta in milliseconds
        /// </summary>
        [DataMember(Name = "userRecordingStopDeltaMs")]
        public int? userRecordingStopDeltaMs {get;set;}

        /// <summary>
        /// Asset start delta in milliseconds
        /// </summary>
        [DataMember(Name = "assetStartDeltaMs")]
        public int? assetStartDeltaMs { get; set; }

        /// <summary>
        /// Required versus optional fields: CSCenabled must be present. CSCUniqueID and the three
        /// delta values may be absent. The nested elements are passed to their parsers even when
        /// they are missing.
        /// </summary>
        public override void Parse(XDocument doc) {
            // Base fields are parsed before the elements of this reply.
            base.Parse(doc);
            // The CSCenabled element is required; a missing element throws. Boolean.Parse accepts
            // only "True" or "False" (case-insensitive, surrounding whitespace allowed). So "1" or
            // "0" throws FormatException.
            this.CSCenabled = Boolean.Parse(doc.Root.Element ("CSCenabled").Value);
            // Here, unlike in the watch responses, a missing CSCUniqueID gives null instead of
            // throwing.
            this.CSCUniqueID = doc.Root.Element("CSCUniqueID") == null ? (string) null : doc.Root.Element("CSCUniqueID").Value;
            // doc.Root is dereferenced without ?. in this method, so a document with no root
            // throws at the first line that touches it.
            this.CatchUpInfo = CatchupinfoParser.Parse(doc.Root.Element("CatchUpInfo"));
            this.MatchedMTP = MatchedMtpParser.Parse (doc.Root.Element ("MatchedMTP"));
            this.MatchedDRMInstance = MatchedDrmInstanceParser.Parse (doc.Root.Element ("MatchedDRMInstance"));
            this.MatchedClearInstance = MatchedClearInstanceParser.Parse (doc.Root.Element ("MatchedClearInstance"));
            // The element name "Http" differs from the property and DataMember name
            // T_HTTPAssetURL. Renaming either one will not move the other.
            this.T_HTTPAssetURL = HttpAssetUrlParser.Parse (doc.Root.Element ("Http"));
            // The three deltas are nullable. An absent element leaves the property untouched (null
            // on a fresh instance), which is not the same as 0.
            XElement userRecordingStartDeltaMsElement = doc.Root.Element ("userRecordingStartDeltaMs");
            if (userRecordingStartDeltaMsElement != null) {
                // A present but non-integer value throws, for example "" or "1.5". Negative values
                // such as "-2000" parse normally.
                this.userRecordingStartDeltaMs = Int32.Parse (userRecordingStartDeltaMsElement.Value);
            }
            XElement userRecordingStopDeltaMsElement = doc.Root.Element ("userRecordingStopDeltaMs");
            if (userRecordingStopDeltaMsElement != null) {
                // Same rule as the start delta: only an absent element yields null.
                this.userRecordingStopDeltaMs = Int32.Parse (userRecordingStopDeltaMsElement.Value);
            }
            XElement assetStartDeltaMsElement = doc.Root.Element ("assetStartDeltaMs");
            if (assetStartDeltaMsElement != null) {
                // Same rule as the start delta: only an absent element yields null.
                this.assetStartDeltaMs = Int32.Parse (assetStartDeltaMsElement.Value);
            }
        }
    }
}
