/*
 * Maps one recording XML element onto a T_Recording by walking its direct children and its
 * attributes and assigning a property for each recognised name. Text fields are copied as is,
 * while numbers and flags go through int, long and bool parsing. Epoch-style longs become DateTime
 * through ToDateTimeWithBase1970Jan1st, and enumerated fields are looked up in the matching Values
 * collection. Nested structures go to four injected parsers: protection settings, MDPs and each
 * PVRAsset receive their XElement, while ProgMetainfo receives only its text. Unknown names are
 * ignored, and a repeated name overwrites the earlier value.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    class RecordingParser : ParserBase<XElement, T_Recording>
    {
        private readonly IParser<XElement, T_OCI_ProtectionSettingList> _OCIProtectionSettingListParser;
        private readonly IParser<XElement, T_MDPs> _MDPsParser;
        private readonly IParser<XElement, T_PvrAsset> _PvrAssetParser;
        /// <summary>
        /// This parser takes a string rather than an XElement because it receives the text content
        /// of ProgMetainfo.
        /// </summary>
        private readonly IParser<string, ProgramDetailv2> _ProgramLineParser;

        /// <summary>
        /// Each dependency is required; a null argument throws ArgumentNullException here, so Parse
        /// never needs null checks on them.
        /// </summary>
        public RecordingParser(
            IParser<XElement, T_OCI_ProtectionSettingList> ociProtectionSettingListParser,
            IParser<XElement, T_MDPs> mdpsParser,
            IParser<XElement, T_PvrAsset> pvrAssetParser,
            IParser<string, ProgramDetailv2> programLineParser)
        {
            _OCIProtectionSettingListParser = ociProtectionSettingListParser ?? throw new ArgumentNullException(nameof(ociProtectionSettingListParser));
            _MDPsParser = mdpsParser ?? throw new ArgumentNullException(nameof(mdpsParser));
            _PvrAssetParser = pvrAssetParser ?? throw new ArgumentNullException(nameof(pvrAssetParser));
            _ProgramLineParser = programLineParser ?? throw new ArgumentNullException(nameof(programLineParser));
        }

        protected override T_Recording Parse(XElement element)
        {
            T_Recording result = null;

            if (element != null)
            {
                result = new T_Recording();

                // Children are read in document order and each property is set when its name is
                // met, so elements that do not appear leave their property at the T_Recording
                // default. Any parse failure throws, and no partial result is returned.
                foreach (XElement childElement in element.Elements())
                {
                    // Matching uses the full XName text, so a child in a namespace renders as
                    // {ns}Name, reaches the default case and is ignored.
                    switch (childElement.Name.ToString())
                    {
                        case "SystemRecordID":
                            result.SystemRecordId = new T_SystemRecordID(childElement.Value);
                            break;
                        case "ProgRefNo":
                            result.ProgramReferenceNumber = childElement.Value;
                            break;
                        case "ChannelExtID":
                            result.ChannelExternalId = childElement.Value;
                            break;
                        case "ChannelId":
                            // int.Parse tolerates surrounding whitespace but throws
                            // FormatException on empty or non-numeric text, and OverflowException
                            // outside the int range.
                            result.ChannelId = int.Parse(childElement.Value);
                            break;
                        case "ProgStartTime":
                            // The text must be a whole number; for example, 1500000000 is parsed
                            // to a long and then converted to a DateTime by the extension.
                            result.ProgStartTime = long.Parse(childElement.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "ProgramDuration":
                            // Stored as a bare integer, so 90 becomes ProgramDurationMinutes 90;
                            // no unit conversion happens here.
                            result.ProgramDurationMinutes = int.Parse(childElement.Value);
                            break;
                        case "SchTrailID":
                            result.ScheduleTrailId = long.Parse(childElement.Value);
                            break;
                        case "ProgMetainfo":
                            // Value concatenates all descendant text of the element, and that
                            // string is what the program line parser sees.
                            result.ProgMetaInfo = _ProgramLineParser.Parse(childElement.Value);
                            break;
                        case "EPGUpdateStatus":
                            // Compares the text with each known Value using exact ordinal
                            // equality; text that differs in case or has stray whitespace finds no
                            // match, and First throws InvalidOperationException.
                            result.EPGUpdateStatus = EPGUpdateStatus.Values.First(v => v.Value == childElement.Value);
                            break;
                        case "ChannelLanguage":
                            result.ChannelLanguage = childElement.Value;
                            break;
                        case "RecordingStartTime":
                            result.RecordingStartTime = long.Parse(childElement.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "UserStartTimeMarker":
                            // The user markers stay as raw longs and are not converted to
                            // DateTime, unlike the start and expiration times.
                            result.UserStartTimeMarker = long.Parse(childElement.Value);
                            break;
                        case "UserStopTimeMarker":
                            result.UserStopTimerMarker = long.Parse(childElement.Value);
                            break;
                        case "RecordingDuration":
                            result.RecordingDurationMinutes = int.Parse(childElement.Value);
                            break;
                        case "QuotaDuration":
                            result.QuotaDurationMinutes = int.Parse(childElement.Value);
                            break;
                        case "SeriesId":
                            result.SeriesId = childElement.Value;
                            break;
                        case "DeleteWhenSpaceNeeded":
                            // bool.Parse accepts only true or false in any letter case, ignoring
                            // surrounding whitespace; 1 or 0 throws FormatException.
                            result.DeleteWhenSpaceNeeded = bool.Parse(childElement.Value);
                            break;
                        case "RetentionReq":
                            result.RequestedRetention = T_Retention.Values.First(v => v.Value == childElement.Value);
                            break;
                        case "RetentionAct":
                            result.ActualRetention = T_Retention.Values.First(v => v.Value == childElement.Value);
                            break;
                        case "ExpirationTime":
                            result.ExpirationTime = long.Parse(childElement.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "Failed":
                            result.HasFailed = bool.Parse(childElement.Value);
                            break;
                        case "Private":
                            result.IsPrivate = bool.Parse(childElement.Value);
                            break;
                        case "ContentType":
                            result.ContentType = T_ContentType.Values.First(v => v.Value == childElement.Value);
                            break;
                        case "StreamingMAC":
                            result.StreamingMAC = childElement.Value;
                            break;
                        case "EnableNPVRTrickPlay":
                            result.EnableNPVRTrickPlay = bool.Parse(childElement.Value);
                            break;
                        case "EnableCpvrSkipMode":
                            result.EnableCPVRSkipMode = bool.Parse(childElement.Value);
                            break;
                        case "HighDefinition":
                            result.IsHighDefinition = bool.Parse(childElement.Value);
                            break;
                        case "ProtectionSettingList":
                            // Receives the whole ProtectionSettingList element so the nested
                            // parser can read its own children.
                            result.ProtectionSettingList = _OCIProtectionSettingListParser.Parse(childElement);
                            break;
                        case "RecordingQuality":
                            result.RecordingQuality = T_VQI.Values.First(v => v.Value == childElement.Value);
                            break;
                        case "AvailMDPs":
                            result.AvailMDPs = _MDPsParser.Parse(childElement);
                            break;
                        case "Assets":
                            // Only PVRAsset children of Assets are parsed, in order. An Assets
                            // element with none yields an empty list, while a missing Assets
                            // element leaves Assets unset.
                            result.Assets = childElement.Elements("PVRAsset").Select((e) => _PvrAssetParser.Parse(e)).ToList();
                            break;

                        default:
                            break;
                    }
                }

                // Attributes are handled after all children, on the same result object.
                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "userRecordId":
                            // userRecordId is wrapped as raw text without any format check; UID
                            // must parse as an int or the whole parse throws.
                            result.UserRecordId = new T_UserRecordID(attribute.Value);
                            break;
                        case "UID":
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
