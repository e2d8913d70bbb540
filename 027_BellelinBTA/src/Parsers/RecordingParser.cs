/*
 * Maps one recording XML element onto a T_Recording. It walks the child elements once, converting
 * the text of each known name into the matching property, then reads the userRecordId and UID
 * attributes. Plain text is copied as is, numbers and flags go through int, long and bool Parse,
 * timestamps go through ToDateTimeWithBase1970Jan1st, and named codes are looked up by Name in the
 * static Values of their type. Three nested structures go to injected element parsers and the
 * program metadata text goes to a string parser, all required by the constructor. Any malformed
 * number or flag throws, and no partial result is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RecordingParser : BTAParserBase, IParser<XElement, T_Recording>
    {
        #region Private members
        IParser<XElement, T_OCI_ProtectionSettingList> _OCIProtectionSettingListParser;
        IParser<XElement, T_MDPs> _MDPsParser;
        IParser<XElement, T_PvrAsset> _PvrAssetParser;
        /// <summary>
        /// Receives the text content of ProgMetainfo, not the element, so any markup inside it
        /// reaches this parser only as concatenated text.
        /// </summary>
        IParser<string, ProgramDetailv2> _ProgramLineParser;
        #endregion

        public RecordingParser(IParser<XElement, T_OCI_ProtectionSettingList> ociProtectionSettingListParser, IParser<XElement, T_MDPs> mdpsParser, IParser<XElement, T_PvrAsset> pvrAssetParser, IParser<string, ProgramDetailv2> programLineParser)
        {
            _OCIProtectionSettingListParser = ociProtectionSettingListParser ?? throw new ArgumentNullException("ociProtectionSettingListParser");
            _MDPsParser = mdpsParser ?? throw new ArgumentNullException("mdpsParser");
            _PvrAssetParser = pvrAssetParser ?? throw new ArgumentNullException("pvrAssetParser");
            _ProgramLineParser = programLineParser ?? throw new ArgumentNullException("programLineParser");
        }

        #region Methods from IParser interface

        public T_Recording Parse(XElement element)
        {
            T_Recording tsrf = null;

            // A null element returns null. Otherwise any property not named by a child or
            // attribute keeps whatever the T_Recording constructor gives it.
            if (element != null)
            {
                tsrf = new T_Recording();

                foreach (XElement e in element.Elements())
                {
                    // Matching uses XName.ToString(), so a namespaced child such as {ns}ChannelId
                    // falls to default and is skipped. When a name repeats, the last occurrence
                    // wins.
                    switch (e.Name.ToString())
                    {
                        case "SystemRecordID":
                            // int.Parse accepts surrounding whitespace and a sign, so " 42 " gives
                            // 42. An empty, decimal or out-of-range value throws FormatException
                            // or OverflowException.
                            tsrf.SystemRecordId = int.Parse(e.Value);
                            break;
                        case "ProgRefNo":
                            tsrf.ProgramReferenceNumber = e.Value;
                            break;
                        case "ChannelId":
                            tsrf.ChannelId = int.Parse(e.Value);
                            break;
                        case "SchTrailID":
                            tsrf.ScheduleTrailId = long.Parse(e.Value);
                            break;
                        case "EnableNPVRTrickPlay":
                            // bool.Parse accepts only True or False in any case, with optional
                            // whitespace. A value such as 1 throws FormatException.
                            tsrf.EnableNPVRTrickPlay = bool.Parse(e.Value);
                            break;
                        case "RecordingStartTime":
                            // The number is converted by the ToDateTimeWithBase1970Jan1st
                            // extension, which decides its unit. ProgStartTime and ExpirationTime
                            // use the same conversion.
                            tsrf.RecordingStartTime = long.Parse(e.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "UserStartTimeMarker":
                            // The start and stop markers are kept as raw longs with no date
                            // conversion, unlike the times that become dates.
                            tsrf.UserStartTimeMarker = long.Parse(e.Value);
                            break;
                        case "UserStopTimeMarker":
                            tsrf.UserStopTimerMarker = long.Parse(e.Value);
                            break;
                        case "ProgStartTime":
                            tsrf.ProgStartTime = long.Parse(e.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "DeleteWhenSpaceNeeded":
                            tsrf.DeleteWhenSpaceNeeded = bool.Parse(e.Value);
                            break;
                        case "RetentionReq":
                            // FirstOrDefault returns the type's default when no value's Name
                            // equals the text exactly, so an unknown or differently cased code
                            // does not throw. The same lookup is used for RetentionAct,
                            // EPGUpdateStatus, RecordingQuality and ContentType.
                            tsrf.RequestedRetention = T_Retention.Values.FirstOrDefault(v => v.Name == e.Value);
                            break;
                        case "RetentionAct":
                            tsrf.ActualRetention = T_Retention.Values.FirstOrDefault(v => v.Name == e.Value);
                            break;
                        case "ExpirationTime":
                            tsrf.ExpirationTime = long.Parse(e.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "ProgramDuration":
                            tsrf.ProgramDurationMinutes = int.Parse(e.Value);
                            break;
                        case "QuotaDuration":
                            tsrf.QuotaDurationMinutes = int.Parse(e.Value);
                            break;
                        case "RecordingDuration":
                            tsrf.RecordingDurationMinutes = int.Parse(e.Value);
                            break;
                        case "EPGUpdateStatus":
                            tsrf.EPGUpdateStatus = EPGUpdateStatus.Values.FirstOrDefault(v => v.Name == e.Value);
                            break;
                        case "Failed":
                            tsrf.HasFailed = bool.Parse(e.Value);
                            break;
                        case "SeriesId":
                            tsrf.SeriesId = e.Value;
                            break;
                        case "ProgMetainfo":
                            tsrf.ProgMetaInfo = _ProgramLineParser.Parse(e.Value);
                            break;
                        case "EnableCpvrSkipMode":
                            tsrf.EnableCPVRSkipMode = bool.Parse(e.Value);
                            break;
                        case "HighDefinition":
                            tsrf.IsHighDefinition = bool.Parse(e.Value);
                            break;
                        case "RecordingQuality":
                            tsrf.RecordingQuality = T_VQI.Values.FirstOrDefault(v => v.Name == e.Value);
                            break;
                        case "ChannelExtID":
                            tsrf.ChannelExternalId = e.Value;
                            break;
                        case "ProtectionSettingList":
                            tsrf.ProtectionSettingList = _OCIProtectionSettingListParser.Parse(e);
                            break;
                        case "ChannelLanguage":
                            tsrf.ChannelLanguage = e.Value;
                            break;
                        case "Private":
                            tsrf.IsPrivate = bool.Parse(e.Value);
                            break;
                        case "ContentType":
                            tsrf.ContentType = T_ContentType.Values.FirstOrDefault(v => v.Name == e.Value);
                            break;
                        case "StreamingMAC":
                            tsrf.StreamingMAC = e.Value;
                            break;
                        case "AvailMDPs":
                            tsrf.AvailMDPs = _MDPsParser.Parse(e);
                            break;
                        case "Assets":
                            // Only PVRAsset children of Assets are parsed, each by the asset
                            // parser, and the results are copied into a new list at once. An
                            // Assets element with no PVRAsset gives an empty list, while a missing
                            // Assets leaves the property untouched.
                            tsrf.Assets = new List<T_PvrAsset>(e.Elements("PVRAsset").Select(e1 => _PvrAssetParser.Parse(e1)));
                            break;
                        default:
                            break;
                    }
                }

                // Attributes are read after all children, and their names are case-sensitive, so
                // an attribute spelled UserRecordId would be ignored.
                foreach (XAttribute a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "userRecordId":
                            tsrf.UserRecordId = int.Parse(a.Value);
                            break;
                        case "UID":
                            tsrf.Uid = int.Parse(a.Value);
                            break;
                        default:
                            break;
                    }
                }
            }
            return tsrf;
        }
        #endregion
    }
}
