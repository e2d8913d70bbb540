/*
 * Parses a URL response for an asset. Parse takes an HTTP asset URL or, when the HTTP parser
 * yields null, an RTSP URL list. It then reads PVR timing from the root itself, the CSC flag and
 * id, catch-up info and three matched-instance sections, each through its own injected parser.
 * CatchUpInfo groups program-based and time-based catch-up details. G_URL_PVR_Timing holds three
 * int timing values and can write them out as XML nodes, but cannot read them back.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetUrl_v525 : BaseBTAResponse
    {
        internal const string PropertyHttpAssetUrl = "Http";
        internal const string PropertyRtspUrlList = "Rtsp";
        internal const string PropertyCscEnabled = "CSCenabled";
        internal const string PropertyCscUniqueId = "CSCUniqueID";

        internal const string PropertyCatchUpInfo = "CatchUpInfo";
        internal const string PropertyMatchedMTP = "MatchedMTP";
        internal const string PropertyMatchedDRMInstance = "MatchedDRMInstance";
        internal const string PropertyMatchedClearInstance = "MatchedClearInstance";

        private readonly IParser<XElement, CatchUpInfo> _CatchupinfoParser;
        private readonly IParser<XElement, T_MatchedMTP> _MatchedMtpParser;
        private readonly IParser<XElement, T_MatchedDrmInstance> _MatchedDrmInstanceParser;
        private readonly IParser<XElement, T_MatchedClearInstance> _MatchedClearInstanceParser;
        private readonly IParser<XElement, T_HTTPAssetURL> _HttpAssetUrlParser;
        private readonly IParser<XElement, T_RtspURLList> _RtspUrlListParser;
        private readonly IParser<XElement, G_URL_PVR_Timing> _UrlPvrTimingParser;

        public BTAResponseGetUrl_v525()
            :this(ParserFactory.HttpAssetUrlParser, ParserFactory.RtspUrlListParser,ParserFactory.UrlPvrTimingParser,
                ParserFactory.CatchUpInfoParser,ParserFactory.MatchedMtpParser,ParserFactory.MatchedDrmInstanceParser,ParserFactory.MatchedClearInstanceParser)
        { }

        /// <summary>
        /// Parameter order differs from field assignment order. Each null argument throws
        /// ArgumentNullException with its own name.
        /// </summary>
        protected BTAResponseGetUrl_v525(IParser<XElement, T_HTTPAssetURL> httpAssetUrlParser, IParser<XElement, T_RtspURLList> rtspUrlListParser, IParser<XElement, G_URL_PVR_Timing> urlPvrTimingParser,
            IParser<XElement, CatchUpInfo> catchupinfoparser, IParser<XElement, T_MatchedMTP> matchedMtpParser, IParser<XElement, T_MatchedDrmInstance> matchedDrmInstanceParser, IParser<XElement, T_MatchedClearInstance> matchedClearInstanceParser)
        {
            _CatchupinfoParser = catchupinfoparser ?? throw new ArgumentNullException(nameof(catchupinfoparser));
            _MatchedMtpParser = matchedMtpParser ?? throw new ArgumentNullException(nameof(matchedMtpParser));
            _MatchedDrmInstanceParser = matchedDrmInstanceParser ?? throw new ArgumentNullException(nameof(matchedDrmInstanceParser));
            _MatchedClearInstanceParser = matchedClearInstanceParser ?? throw new ArgumentNullException(nameof(matchedClearInstanceParser));
            _HttpAssetUrlParser = httpAssetUrlParser ?? throw new ArgumentNullException(nameof(httpAssetUrlParser));
            _RtspUrlListParser = rtspUrlListParser ?? throw new ArgumentNullException(nameof(rtspUrlListParser));
            _UrlPvrTimingParser = urlPvrTimingParser ?? throw new ArgumentNullException(nameof(urlPvrTimingParser));
        }

        public T_HTTPAssetURL HttpAssetUrl { get; set; }
        
        public T_RtspURLList RtspUrlList { get; set; }
        public G_URL_PVR_Timing UrlPvrTiming { get; set; }

        public bool CscEnabled { get; set; }
        public string CscUniqueID { get; set; }
        public CatchUpInfo CatchUpInfo { get; set; }
        public T_MatchedMTP MatchedMTP { get; set; }
        public T_MatchedDrmInstance MatchedDrmInstance { get; set;}
        public T_MatchedClearInstance MatchedClearInstance { get; set;}
        public override void Parse(XDocument doc)
        {
            base.Parse(doc);
         
            // Root is used without a null check throughout, so the document must have a root
            // element.
            XElement element = doc.Root;
            var httpUrl = _HttpAssetUrlParser.Parse(element.Element(PropertyHttpAssetUrl));
            // Only one of HttpAssetUrl and RtspUrlList is assigned per call. When the HTTP parser
            // returns a value, the RTSP child is never parsed and RtspUrlList keeps whatever it
            // held before.
            if (httpUrl != null)
            {
                HttpAssetUrl = httpUrl;
            }
            else
            {
                RtspUrlList = _RtspUrlListParser.Parse(element.Element(PropertyRtspUrlList));
            }
            // The timing parser receives the whole root rather than a named child.
            UrlPvrTiming = _UrlPvrTimingParser.Parse(element);
            
            // CSCenabled is mandatory. A missing element gives NullReferenceException. bool.Parse
            // accepts only "true" or "false", in any letter case and with surrounding whitespace;
            // anything else, such as "1", throws FormatException.
            CscEnabled = bool.Parse(element.Element(PropertyCscEnabled).Value);
            // CSCUniqueID is optional; when it is absent, CscUniqueID becomes null.
            CscUniqueID = element.Element(PropertyCscUniqueId)?.Value;
            CatchUpInfo = _CatchupinfoParser.Parse(element.Element(PropertyCatchUpInfo));
            MatchedMTP = _MatchedMtpParser.Parse(element.Element(PropertyMatchedMTP));
            MatchedDrmInstance = _MatchedDrmInstanceParser.Parse(element.Element(PropertyMatchedDRMInstance));
            MatchedClearInstance = _MatchedClearInstanceParser.Parse(element.Element(PropertyMatchedClearInstance));
        }
    }

    /// <summary>
    /// The two catch-up variants are independent properties; this class does not require either one
    /// to be set.
    /// </summary>
    public class CatchUpInfo
    {
        public G_CatchUpInfoProgramBased ProgramBasedInfo { get; set; }
       
        public G_CatchUpInfoTimeBased TimeBasedInfo { get; set; }
    }

    public class G_CatchUpInfoProgramBased
    {
        internal const string PropertyIsContinuousPlay = "ContinuousPlay";
        internal const string PropertyStartDelta = "StartDelta";
        internal const string PropertyProgramDuration = "ProgramDuration";
        internal const string PropertyGracePeriod = "GracePeriod";
 
        public bool IsContinuousPlay { get; set; }
        
        /// <summary>
        /// Only StartDelta is nullable, so only it can represent an absent value. ProgramDuration
        /// and GracePeriod read as 0 when unset.
        /// </summary>
        public Int64? StartDelta { get; set; }
        
        public Int64 ProgramDuration { get; set; }
       
        public Int64 GracePeriod { get; set; }
    }

    public class G_CatchUpInfoTimeBased
    {
        internal const string PropertyStartTime = "StartTime";
        internal const string PropertyEndTime = "EndTime";
        internal const string PropertyMaximumManifestSize = "MaxManifestSize";
        internal const string PropertyCatchupIntervalTime = "CUIntervalTime";

        /// <summary>
        /// StartTime is non-nullable and reads as DateTime.MinValue when unset, while EndTime,
        /// MaxManifestSize and CUIntervalTime are nullable.
        /// </summary>
        public DateTime StartTime { get; set; }
        
        public DateTime? EndTime { get; set; }
        
        public Int64? MaxManifestSize { get; set; }
       
        public Int64? CUIntervalTime { get; set; }
    }
    
    /// <summary>
    /// Implements both the typed and untyped serializer interfaces. The untyped members forward to
    /// the typed ones after an as-cast, so an argument of the wrong type arrives there as null.
    /// </summary>
    public class G_URL_PVR_Timing: Selberio.Core.IValidatable, Selberio.Core.ISerializer<G_URL_PVR_Timing, System.Collections.Generic.IEnumerable<System.Xml.Linq.XNode>>, Selberio.Core.ISerializer
    {
        internal const string TypeName = "G_URL_PVR_Timing";
        internal const string PropertyUserRecordingStartDeltaMs = "userRecordingStartDeltaMs";
        internal const string PropertyUserRecordingStopDeltaMs = "userRecordingStopDeltaMs";
        internal const string PropertyAssetStartDeltaMs = "assetStartDeltaMs";

        public int UserRecordingStartDeltaMs { get; set; }
        public int UserRecordingStopDeltaMs { get; set; }
        public int AssetStartDeltaMs { get; set; }

        /// <summary>
        /// Validation accepts every instance; none of the three values is range-checked.
        /// </summary>
        public bool Validate() => true;
        /// <summary>
        /// Builds a temporary TypeName element around three children and returns only its child
        /// nodes, so callers get the three elements without a wrapper. For example, values 1500,
        /// 2000 and 0 give &lt;userRecordingStartDeltaMs&gt;1500&lt;/userRecordingStartDeltaMs&gt;,
        /// followed by the stop and asset elements holding 2000 and 0.
        /// </summary>
        public System.Collections.Generic.IEnumerable<XNode> Serialize(G_URL_PVR_Timing typedObject)
        {
           
            return new XElement(TypeName,
                new XElement(PropertyUserRecordingStartDeltaMs, typedObject.UserRecordingStartDeltaMs.ToString()),
                new XElement(PropertyUserRecordingStopDeltaMs, typedObject.UserRecordingStopDeltaMs.ToString()),
                new XElement(PropertyAssetStartDeltaMs, typedObject.AssetStartDeltaMs.ToString())).Nodes();

        }
        /// <summary>
        /// Deserialization always throws NotSupportedException, including through the untyped
        /// Deserialize.
        /// </summary>
        public G_URL_PVR_Timing Deserialize(System.Collections.Generic.IEnumerable<XNode> serialized) => throw new NotSupportedException();
        public object Serialize(object typedObject) => Serialize(typedObject as G_URL_PVR_Timing);
        public object Deserialize(object serialized) => Deserialize(serialized as System.Collections.Generic.IEnumerable<XNode>);
    }
}
