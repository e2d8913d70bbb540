/*
 * Builds a T_RecordingResponse from a recording response element, following the schema notes
 * beside each case. Scalar children become strings, ints, longs, bools or DateTimes, and retention
 * values are looked up in T_Retention.Values. The optional AvailMDPs and Assets children go to the
 * two injected parsers. The userRecordId and UID attributes are read after the children.
 * Unrecognised names are skipped, a repeated child overwrites the earlier one, and a null element
 * returns null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    class RecordingResponseParser : ParserBase<XElement, T_RecordingResponse>
    {
        private readonly IParser<XElement, T_MDPs> _MDPsParser;
        /// <summary>
        /// Parses the response form of an asset, a different type from the T_PvrAsset that
        /// RecordingParser builds.
        /// </summary>
        private readonly IParser<XElement, T_PvrAssetResponse> _PvrAssetResponseParser;

        /// <summary>
        /// Both parsers are required; a null one throws ArgumentNullException here.
        /// </summary>
        public RecordingResponseParser(
            IParser<XElement, T_MDPs> mdpsParser,
            IParser<XElement, T_PvrAssetResponse> pvrAssetResponseParser)
        {
            _MDPsParser = mdpsParser ?? throw new ArgumentNullException(nameof(mdpsParser));
            _PvrAssetResponseParser = pvrAssetResponseParser ?? throw new ArgumentNullException(nameof(pvrAssetResponseParser));
        }

        protected override T_RecordingResponse Parse(XElement element)
        {
            T_RecordingResponse result = null;

            if (element != null)
            {
                result = new T_RecordingResponse();

                // Each child is matched by its full XName text, so a namespaced child such as
                // {ns}StreamingMAC reaches the default case and is ignored.
                foreach (XElement childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        // <xs:element name="SystemRecordID" type="tSystemRecordID" />
                        case "SystemRecordID":
                            // The identifier is wrapped as raw text; nothing here checks its
                            // format.
                            result.SystemRecordId = new T_SystemRecordID( childElement.Value );
                            break;

                        // <xs:element name="StreamingMAC" type="xs:string" />
                        case "StreamingMAC":
                            result.StreamingMAC = childElement.Value;
                            break;

                        // <xs:element name="RecordingStartTime" type="xs:long" />
                        case "RecordingStartTime":
                            // A value that is not a whole number, for example 12.5, throws
                            // FormatException before any conversion.
                            result.RecordingStartTime = long.Parse(childElement.Value).ToDateTimeWithBase1970Jan1st();
                            break;

                        // <xs:element name="RecordingDuration" type="xs:int" />
                        case "RecordingDuration":
                            // Minutes are stored as sent, so 120 becomes
                            // RecordingDurationInMinutes 120.
                            result.RecordingDurationInMinutes = int.Parse(childElement.Value);
                            break;

                        // <xs:element name="SchTrailID" type="xs:long" />
                        case "SchTrailID":
                            result.ScheduleTrailId = long.Parse(childElement.Value);
                            break;

                        // <xs:element name="QuotaDuration" type="xs:int" />
                        case "QuotaDuration":
                            result.QuotaDurationInMinutes = int.Parse(childElement.Value);
                            break;

                        // <xs:element name="UserStartTimeMarker" type="xs:long" />
                        case "UserStartTimeMarker":
                            // The markers stay as raw longs, unlike RecordingStartTime and
                            // ExpirationTime, which are converted to DateTime.
                            result.UserStartTimeMarker = long.Parse(childElement.Value);
                            break;

                        // <xs:element name="UserStopTimeMarker" type="xs:long" />
                        case "UserStopTimeMarker":
                            result.UserStopTimeMarker = long.Parse(childElement.Value);
                            break;

                        // <xs:element name="DeleteWhenSpaceNeeded" type="xs:boolean" />
                        case "DeleteWhenSpaceNeeded":
                            result.DeleteWhenSpaceNeeded = bool.Parse(childElement.Value);
                            break;

                        // <xs:element name="Private" type="xs:boolean" />
                        case "Private":
                            result.IsPrivate = bool.Parse(childElement.Value);
                            break;

                        // <xs:element name="RetentionReq" type="tRetention" />
                        case "RetentionReq":
                            // RetentionReq and RetentionAct use the same lookup: exact text
                            // equality with an entry in Values, otherwise First throws
                            // InvalidOperationException.
                            result.RequestedRetention = T_Retention.Values.First(v => v.Value == childElement.Value);
                            break;

                        // <xs:element name="RetentionAct" type="tRetention" />
                        case "RetentionAct":
                            result.ActualRetention = T_Retention.Values.First(v => v.Value == childElement.Value);
                            break;

                        // <xs:element name="ExpirationTime" type="xs:long" />
                        case "ExpirationTime":
                            result.ExpirationTime = long.Parse(childElement.Value).ToDateTimeWithBase1970Jan1st();
                            break;

                        // <xs:element name="AvailMDPs" type="tMDPs" minOccurs="0" />
                        case "AvailMDPs":
                            // When the optional AvailMDPs element is absent, this property keeps
                            // the default of a new T_RecordingResponse.
                            result.AvailMDPs = _MDPsParser.Parse(childElement);
                            break;

                        // <xs:element name="Assets" type="tPVRAssetList" minOccurs="0" />
                        case "Assets":
                            // Only PVRAsset children count; an empty Assets element yields an
                            // empty list instead of leaving Assets unset.
                            result.Assets = childElement.Elements("PVRAsset").Select((e) => _PvrAssetResponseParser.Parse(e)).ToList();
                            break;
                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        // <xs:attribute name="userRecordId" type="tUserRecordID" use="required" />
                        case "userRecordId":
                            // If either attribute is absent, its property keeps its default.
                            result.UserRecordId = new T_UserRecordID(attribute.Value);
                            break;

                        // <xs:attribute name="UID" type="xs:int" use="required" />
                        case "UID":
                            // A non-numeric UID throws FormatException, which aborts the whole
                            // parse.
                            result.Uid = int.Parse(attribute.Value);
                            break;
                        default:
                            break;
                    }
                }

            }

            return result;
        }
    }
}
