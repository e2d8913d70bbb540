/*
 * Maps one recording element to a T_OCI_Recording by switching on each child's name and converting
 * its text to the property's type. Values become integers, 64-bit deltas, booleans, DateTimes,
 * lookups from EPGUpdateStatus and T_RecordingStatus, or plain strings. The ProtectionSettingList
 * child is handed to the injected parser, and the id attribute supplies Id. A conversion error
 * throws out of Parse, so one malformed field rejects the whole recording; children not listed are
 * ignored.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCIRecordingParser : ParserBase<XElement, T_OCI_Recording>
	{
		private readonly IParser<XElement, T_OCI_ProtectionSettingList> _OCIProtectionSettingListParser;

		public OCIRecordingParser(IParser<XElement, T_OCI_ProtectionSettingList> ociProtectionSettingListParser)
		{
			_OCIProtectionSettingListParser = ociProtectionSettingListParser ?? throw new ArgumentNullException(nameof(ociProtectionSettingListParser));
		}

		protected override T_OCI_Recording Parse(XElement element)
		{
			T_OCI_Recording result = null;
			if (element != null)
			{
				result = new T_OCI_Recording();
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "ProgRefNo":
							result.ProgramReferenceNumber = el.Value;
							break;
						case "ChannelId":
							result.ChannelId = Int32.Parse(el.Value);
							break;
						case "ChannelRefNo":
							result.ChannelReferenceNumber = el.Value;
							break;
						case "EnableNPVRTrickPlay":
							result.EnableNPVRTrickPlay = Boolean.Parse(el.Value);
							break;
						case "IS3D":
							// IS3D is the one optional boolean: empty text gives null, whereas
							// other boolean children such as EnableNPVRTrickPlay and Failed throw
							// on empty text.
							result.Is3D = !String.IsNullOrEmpty(el.Value) ? (bool?)Boolean.Parse(el.Value) : null;
							break;
						case "StartTime":
							result.StartTime = DateTime.Parse(el.Value);
							break;
						case "StartDeltaTime":
							// StartDeltaTime and StopDeltaTime use Int64.Parse, so values beyond
							// the 32-bit range that Duration is limited to still parse.
							result.StartDeltaTime = Int64.Parse(el.Value);
							break;
						case "StopDeltaTime":
							result.StopDeltaTime = Int64.Parse(el.Value);
							break;
						case "ProgStartTime":
							result.ProgramStartTime = DateTime.Parse(el.Value);
							break;
						case "DeleteWhenSpaceNeeded":
							result.DeleteWhenSpaceNeeded = Boolean.Parse(el.Value);
							break;
						case "Duration":
							result.Duration = Int32.Parse(el.Value);
							break;
						case "RecordingDuration":
							result.RecordingDuration = Int32.Parse(el.Value);
							break;
						case "AssetName":
							result.AssetName = el.Value;
							break;
						case "EPGUpdateStatus":
							// Both status lookups take the first entry whose Value equals the text
							// exactly, letter case included, and throw InvalidOperationException
							// when none does.
							result.EPGUpdateStatus = EPGUpdateStatus.Values.First(x => x.Value == el.Value);
							break;
						case "Status":
							result.Status = T_RecordingStatus.Values.First(x => x.Value == el.Value);
							break;
						case "StatusDetails":
							result.StatusDetails = el.Value;
							break;
						case "Failed":
							result.Failed = Boolean.Parse(el.Value);
							break;
						case "SeriesId":
							result.SeriesId = el.Value;
							break;
						case "ProgMetainfo":
							result.ProgramMetaInfo = el.Value;
							break;
						case "EnableCpvrSkipMode":
							result.EnableCPVRSkipMode = Boolean.Parse(el.Value);
							break;
						case "HighDefinition":
							result.IsHighDefinition = Boolean.Parse(el.Value);
							break;
						case "ExternalID":
							result.ExternalId = el.Value;
							break;
						case "SecurityCode":
							result.SecurityCode = Int32.Parse(el.Value);
							break;
						case "ProtectionSettingList":
							result.ProtectionSettingList = _OCIProtectionSettingListParser.Parse(el);
							break;
						case "ChannelLanguage":
							result.ChannelLanguage = el.Value;
							break;
					}
				}
				foreach (XAttribute att in element.Attributes())
				{
					switch (att.Name.ToString())
					{
						case "id":
							// Id comes from the id attribute on the recording element, not from a
							// child element.
							result.Id = Int32.Parse(att.Value);
							break;
					}
				}
			}
			return result;
		}
	}
}
