/*
 * Reads one Recording element into a T_OCI_Recording by mapping each known child to a typed
 * property and the id attribute to Id. A ProtectionSettingList child is handed to the injected
 * protection-setting-list parser. Text fields are copied as they are, while numbers, flags and
 * times are converted with int, long, bool and DateTime parsing that throws on malformed text, and
 * status-like fields are looked up by name in predefined value sets. Unknown children and
 * attributes are skipped, a repeated child overwrites the earlier value, and a null element
 * returns null.
 */
using System;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCIRecordingParser : BTAParserBase, IParser<XElement, T_OCI_Recording>
    {
        private readonly IParser<XElement, T_OCI_ProtectionSettingList> _OCIProtectionSettingListParser;
        public OCIRecordingParser(IParser<XElement, T_OCI_ProtectionSettingList> ociProtectionSettingListParser)
        {
            // The protection-setting-list parser is mandatory, and a null argument throws
            // ArgumentNullException here. Parse reads it through the virtual property below, so
            // subclasses can swap it.
            _OCIProtectionSettingListParser = ociProtectionSettingListParser ?? throw new ArgumentNullException(nameof(ociProtectionSettingListParser));
        }
        protected virtual IParser<XElement, T_OCI_ProtectionSettingList> OCIProtectionSettingListParser
        {
            get { return _OCIProtectionSettingListParser; }
        }
        T_OCI_Recording IParser<XElement, T_OCI_Recording>.Parse(XElement element)
        {
            T_OCI_Recording oci_recording = null;

            // start parsing
            if (element != null)
            {
                oci_recording = new T_OCI_Recording();

                // set elements
                foreach (XElement child_element in element.Elements())
                {
                    // Child names are compared using Name.ToString(), which is the expanded name,
                    // so a child in an XML namespace shows as {namespace}Name and matches no case.
                    switch (child_element.Name.ToString())
                    {
                        case "ProgRefNo":
                        {
                            oci_recording.ProgramReferenceNumber = child_element.Value;
                            break;
                        }

                        case "ChannelId":
                        {
                            // int.Parse uses the current culture. It throws FormatException on
                            // empty or non-numeric text and OverflowException beyond the Int32
                            // range, for example "2147483648". The same holds for the other int
                            // fields below.
                            oci_recording.ChannelId = int.Parse(child_element.Value);
                            break;
                        }

                        case "ChannelRefNo":
                        {
                            oci_recording.ChannelReferenceNumber = child_element.Value;
                            break;
                        }

                        case "EnableNPVRTrickPlay":
                        {
                            // bool.Parse accepts only true or false, in any letter case and with
                            // surrounding whitespace; "1" or an empty element throws
                            // FormatException.
                            oci_recording.EnableNPVRTrickPlay = bool.Parse(child_element.Value);
                            break;
                        }

                        case "IS3D":
                        {
                            // Unlike the other flags, IS3D tolerates an empty element: <IS3D/>
                            // gives null and "true" gives true, while any other text still throws.
                            oci_recording.Is3D = string.IsNullOrEmpty(child_element.Value) ? (bool?)null : bool.Parse(child_element.Value);
                            break;
                        }

                        case "StartTime":
                        {
                            // DateTime.Parse reads with the current culture and turns text with a
                            // UTC marker or offset into local time. ProgStartTime is handled the
                            // same way.
                            oci_recording.StartTime = DateTime.Parse(child_element.Value);
                            break;
                        }

                        case "StartDeltaTime":
                        {
                            // StartDeltaTime and StopDeltaTime use long.Parse, so values beyond
                            // the Int32 range, such as 3000000000, are accepted here.
                            oci_recording.StartDeltaTime = long.Parse(child_element.Value);
                            break;
                        }

                        case "StopDeltaTime":
                        {
                            oci_recording.StopDeltaTime = long.Parse(child_element.Value);
                            break;
                        }

                        case "ProgStartTime":
                        {
                            oci_recording.ProgramStartTime = DateTime.Parse(child_element.Value);
                            break;
                        }

                        case "DeleteWhenSpaceNeeded":
                        {
                            oci_recording.DeleteWhenSpaceNeeded = bool.Parse(child_element.Value);
                            break;
                        }

                        case "Duration":
                        {
                            oci_recording.Duration = int.Parse(child_element.Value);
                            break;
                        }

                        case "RecordingDuration":
                        {
                            oci_recording.RecordingDuration = int.Parse(child_element.Value);
                            break;
                        }

                        case "AssetName":
                        {
                            oci_recording.AssetName = child_element.Value;
                            break;
                        }

                        case "EPGUpdateStatus":
                        {
                            // The text is compared with the Name of each predefined
                            // EPGUpdateStatus value. When nothing matches, FirstOrDefault leaves
                            // the default value rather than throwing, so an unknown status arrives
                            // without any error.
                            oci_recording.EPGUpdateStatus = EPGUpdateStatus.Values.FirstOrDefault(x => x.Name == child_element.Value);
                            break;
                        }

                        case "Status":
                        {
                            // Status uses the same name lookup and gives the default when no
                            // T_RecordingStatus name equals the text.
                            oci_recording.Status = T_RecordingStatus.Values.FirstOrDefault(x => x.Name == child_element.Value);
                            break;
                        }

                        case "StatusDetails":
                        {
                            oci_recording.StatusDetails = child_element.Value;
                            break;
                        }

                        case "Failed":
                        {
                            oci_recording.Failed = bool.Parse(child_element.Value);
                            break;
                        }

                        case "SeriesId":
                        {
                            oci_recording.SeriesId = child_element.Value;
                            break;
                        }

                        case "ProgMetainfo":
                        {
                            oci_recording.ProgramMetaInfo = child_element.Value;
                            break;
                        }

                        case "EnableCpvrSkipMode":
                        {
                            oci_recording.EnableCPVRSkipMode = bool.Parse(child_element.Value);
                            break;
                        }

                        case "HighDefinition":
                        {
                            oci_recording.IsHighDefinition = bool.Parse(child_element.Value);
                            break;
                        }

                        case "ExternalID":
                        {
                            oci_recording.ExternalId = child_element.Value;
                            break;
                        }

                        case "SecurityCode":
                        {
                            // Parsing as int drops leading zeros, so "0042" is stored as 42.
                            oci_recording.SecurityCode = int.Parse(child_element.Value);
                            break;
                        }

                        case "ProtectionSettingList":
                        {
                            // The whole ProtectionSettingList child is passed to the injected
                            // parser, and any exception it throws ends this parse.
                            oci_recording.ProtectionSettingList = OCIProtectionSettingListParser.Parse(child_element);
                            break;
                        }

                        case "ChannelLanguage":
                        {
                            oci_recording.ChannelLanguage = child_element.Value;
                            break;
                        }
                    }
                }

                // set attributes
                foreach (XAttribute attribute in element.Attributes())
                {
                    var attribute_value = attribute.Value;

                    switch (attribute.Name.ToString())
                    {
                        // Only the lowercase attribute name id matches. A non-numeric value throws
                        // FormatException from int.Parse.
                        case "id":
                        {
                            oci_recording.Id = int.Parse(attribute.Value);
                            break;
                        }

                        default:
                        {
                            break;
                        }
                    }
                }
            }

            return oci_recording;
        }
    }
}
