/*
 * Maps a recording-response XML element onto a T_RecordingResponse in two passes, first over the
 * child elements and then over the userRecordId and UID attributes. Text fields are copied,
 * numbers and flags use int, long and bool Parse, times go through ToDateTimeWithBase1970Jan1st,
 * and retention codes are looked up by Name in T_Retention.Values. The AvailMDPs child and each
 * PVRAsset under Assets go to the two injected parsers, both required by the constructor. A null
 * element yields null, and a malformed number or flag throws.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RecordingResponseParser : BTAParserBase, IParser<XElement, T_RecordingResponse>
    {
        #region Private members
        IParser<XElement, T_MDPs> _MDPsParser;
        IParser<XElement, T_PvrAsset> _PvrAssetParser;
        #endregion

        public RecordingResponseParser(IParser<XElement, T_MDPs> mdpsParser, IParser<XElement, T_PvrAsset> pvrAssetParser)
        {
            _MDPsParser = mdpsParser ?? throw new ArgumentNullException("mdpsParser");
            _PvrAssetParser = pvrAssetParser ?? throw new ArgumentNullException("pvrAssetParser");
        }

        #region Methods from IParser interface

        /// <summary>
        /// Unlisted children are skipped, and properties with no matching child or attribute keep
        /// their constructed defaults.
        /// </summary>
        public T_RecordingResponse Parse(XElement element)
        {
            T_RecordingResponse ribl = null;

            if (element != null)
            {
                ribl = new T_RecordingResponse();
                foreach (XElement e in element.Elements())
                {
                    // Matching compares XName.ToString() exactly, so namespaced or differently
                    // cased names are skipped. A repeated child overwrites the earlier value.
                    switch (e.Name.ToString())
                    {
                        case "SystemRecordID":
                            ribl.SystemRecordId = int.Parse(e.Value);
                            break;
                        case "StreamingMAC":
                            ribl.StreamingMAC = e.Value;
                            break;
                        case "EnableNPVRTrickPlay":
                            ribl.EnableNPVRTrickPlay = bool.Parse(e.Value);
                            break;
                        case "RecordingStartTime":
                            ribl.RecordingStartTime = long.Parse(e.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "RecordingDuration":
                            // Durations are stored as parsed integers with no unit conversion. "
                            // 90 " gives 90, and an empty value throws FormatException.
                            ribl.RecordingDurationInMinutes = int.Parse(e.Value);
                            break;
                        case "QuotaDuration":
                            ribl.QuotaDurationInMinutes = int.Parse(e.Value);
                            break;
                        case "UserStartTimeMarker":
                            // The time markers stay raw longs, unlike RecordingStartTime and
                            // ExpirationTime, which become dates.
                            ribl.UserStartTimeMarker = long.Parse(e.Value);
                            break;
                        case "UserStopTimeMarker":
                            ribl.UserStopTimeMarker = long.Parse(e.Value);
                            break;
                        case "DeleteWhenSpaceNeeded":
                            ribl.DeleteWhenSpaceNeeded = bool.Parse(e.Value);
                            break;
                        case "Private":
                            ribl.IsPrivate = bool.Parse(e.Value);
                            break;
                        case "RetentionReq":
                            // When no Name matches, this gives the type's default instead of an
                            // exception.
                            ribl.RequestedRetention = T_Retention.Values.FirstOrDefault(v => v.Name == e.Value);
                            break;
                        case "RetentionAct":
                            ribl.ActualRetention = T_Retention.Values.FirstOrDefault(v => v.Name == e.Value);
                            break;
                        case "ExpirationTime":
                            ribl.ExpirationTime = long.Parse(e.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "AvailMDPs":
                            ribl.AvailMDPs = _MDPsParser.Parse(e);
                            break;
                        case "Assets":
                            // ToList runs the asset parser for every PVRAsset at once. An Assets
                            // element with none yields an empty list.
                            ribl.Assets = e.Elements("PVRAsset").Select(e1 => _PvrAssetParser.Parse(e1)).ToList();
                            break;
                        default:
                            break;
                    }
                }

                // Attribute names are case-sensitive, and any non-numeric value throws
                // FormatException from int.Parse.
                foreach (XAttribute a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "userRecordId":
                            ribl.UserRecordId = int.Parse(a.Value);
                            break;
                        case "UID":
                            ribl.Uid = int.Parse(a.Value);
                            break;
                        default:
                            break;
                    }
                }
            }
            return ribl;
        }
        #endregion
    }
}
