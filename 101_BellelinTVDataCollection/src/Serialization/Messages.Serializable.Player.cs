/*
 * Turns three kinds of playback-related event messages into JSON: on-demand player errors,
 * on-demand viewing events and recording events. Each serializer takes the object from its base
 * serializer as a JSON object. If the contained item has the expected type, it adds that message's
 * fields; otherwise it returns the base object unchanged. The error and recording serializers
 * build on the general event base. The on-demand viewing serializer builds on the viewing base, so
 * its output also carries stream, action and duration fields. Most optional fields are left out
 * when null, and timespans are floored to whole milliseconds.
 */
#region using

using System;
using SELTEREL.JSON;
using Bellelin.TV.DataCollection.Messages;

#endregion

namespace Bellelin.TV.DataCollection.Serialization
{
	/// <summary>
	/// Serializes an OnDemandPlayerErrorMessage by adding the player error details and the VOD
	/// identity of the failed item to the general event fields.
	/// </summary>
	internal class SerializableOnDemandPlayerErrorMessage : SerializableEventMessageBase
	{
		public SerializableOnDemandPlayerErrorMessage(OnDemandPlayerErrorMessage itemToContain) : base(itemToContain) { }

		protected override IJsonValue Serialize()
		{
			JsonObject serialized = base.Serialize().GetObject();

			if (ContainedItem is OnDemandPlayerErrorMessage item)
			{
				// Player error fields come from PlayerErrorData; each is omitted when null, and
				// ViewingType is written through its Value member.
				if(item.PlayerErrorData.ErrorType != null) serialized.Properties["error_type"] = JsonValue.CreateStringValue(item.PlayerErrorData.ErrorType);
				if(item.PlayerErrorData.ErrorCode != null) serialized.Properties["error_code"] = JsonValue.CreateStringValue(item.PlayerErrorData.ErrorCode);
				if(item.PlayerErrorData.ErrorKey != null) serialized.Properties["error_key"] = JsonValue.CreateStringValue(item.PlayerErrorData.ErrorKey);
				if(item.PlayerErrorData.ErrorMessage != null) serialized.Properties["error_message"] = JsonValue.CreateStringValue(item.PlayerErrorData.ErrorMessage);
				if(item.PlayerErrorData.ViewingType != null) serialized.Properties["viewing_type"] = JsonValue.CreateStringValue(item.PlayerErrorData.ViewingType.Value);
				if(item.PlayerErrorData.VideoType != null) serialized.Properties["video_type"] = JsonValue.CreateStringValue(item.PlayerErrorData.VideoType);
				if(item.PlayerErrorData.StreamContentUrl != null) serialized.Properties["stream_content_url"] = JsonValue.CreateStringValue(item.PlayerErrorData.StreamContentUrl);

				// These VOD fields come from a separate OnDemandErrorData part, but they use the
				// same vod_title, vod_item_identifier and vod_external_identifier keys as the
				// on-demand viewing serializer.
				if(item.OnDemandErrorData.VODTitle != null) serialized.Properties["vod_title"] = JsonValue.CreateStringValue(item.OnDemandErrorData.VODTitle);
				if(item.OnDemandErrorData.VODItemIdentifier != null) serialized.Properties["vod_item_identifier"] = JsonValue.CreateStringValue(item.OnDemandErrorData.VODItemIdentifier);
				if(item.OnDemandErrorData.VODExternalIdentifier != null) serialized.Properties["vod_external_identifier"] = JsonValue.CreateStringValue(item.OnDemandErrorData.VODExternalIdentifier);

			}

			return serialized;
		}
	}

	/// <summary>
	/// Serializes an OnDemandViewingEventMessage; calling the viewing base first puts the stream,
	/// action, duration and position fields into the object before the on-demand catalogue fields
	/// are added.
	/// </summary>
	internal class SerializableOnDemandViewingEventMessage : SerializableViewingEventMessageBase
	{
		public SerializableOnDemandViewingEventMessage(OnDemandViewingEventMessage itemToContain) : base(itemToContain) { }

		protected override IJsonValue Serialize()
		{
			JsonObject serialized = base.Serialize().GetObject();

			if (ContainedItem is OnDemandViewingEventMessage item)
			{
				if(item.OnDemandData.VodTitle != null) serialized.Properties["vod_title"] = JsonValue.CreateStringValue(item.OnDemandData.VodTitle);
				if(item.OnDemandData.GroupTitle != null) serialized.Properties["group_title"] = JsonValue.CreateStringValue(item.OnDemandData.GroupTitle);
				if(item.OnDemandData.VodItemIdentifier != null) serialized.Properties["vod_item_identifier"] = JsonValue.CreateStringValue(item.OnDemandData.VodItemIdentifier);
				if(item.OnDemandData.VodExternalIdentifier != null) serialized.Properties["vod_external_identifier"] = JsonValue.CreateStringValue(item.OnDemandData.VodExternalIdentifier);
				if(item.OnDemandData.ExternalId != null) serialized.Properties["external_id"] = JsonValue.CreateStringValue(item.OnDemandData.ExternalId);
				if(item.OnDemandData.Genre != null) serialized.Properties["genre"] = JsonValue.CreateStringValue(item.OnDemandData.Genre);
				if(item.OnDemandData.SuperGenre != null) serialized.Properties["super_genre"] = JsonValue.CreateStringValue(item.OnDemandData.SuperGenre);
				if(item.OnDemandData.SeriesTitle != null) serialized.Properties["series_title"] = JsonValue.CreateStringValue(item.OnDemandData.SeriesTitle);
				if(item.OnDemandData.SeriesNumber != null) serialized.Properties["series_number"] = JsonValue.CreateNumberValue(item.OnDemandData.SeriesNumber);
				if(item.OnDemandData.EpisodeNumber != null) serialized.Properties["episode_number"] = JsonValue.CreateNumberValue(item.OnDemandData.EpisodeNumber);
				if(item.OnDemandData.VodType != null) serialized.Properties["vod_type"] = JsonValue.CreateStringValue(item.OnDemandData.VodType.Value);
				if(item.OnDemandData.RentalCost != null) serialized.Properties["rental_cost"] = JsonValue.CreateStringValue(item.OnDemandData.RentalCost);
				if(item.OnDemandData.CurrencyUnit != null) serialized.Properties["currency_unit"] = JsonValue.CreateStringValue(item.OnDemandData.CurrencyUnit);
				// Preview is written here but not by the VOD download serializer, which otherwise
				// adds the same on-demand keys.
				if(item.OnDemandData.Preview != null) serialized.Properties["preview"] = JsonValue.CreateStringValue(item.OnDemandData.Preview);
				if(item.OnDemandData.ItemType != null) serialized.Properties["item_type"] = JsonValue.CreateStringValue(item.OnDemandData.ItemType.Value);
				if(item.OnDemandData.QualityProfile != null) serialized.Properties["quality_profile"] = JsonValue.CreateStringValue(item.OnDemandData.QualityProfile.Value);
			}

			return serialized;
		}
	}

	/// <summary>
	/// Serializes a RecordingEventMessage, adding channel, programme and schedule details from
	/// RecordingSpecificMessagePartData to the general event fields.
	/// </summary>
	internal class SerializableRecordingEventMessage : SerializableEventMessageBase
	{
		public SerializableRecordingEventMessage(RecordingEventMessage itemToContain) : base(itemToContain) { }

		protected override IJsonValue Serialize()
		{
			JsonObject serialized = base.Serialize().GetObject();

			// A container holding any other type yields only the base event fields.
			if (ContainedItem is RecordingEventMessage item)
			{
				if(item.RecordingSpecificMessagePartData.CallLetter != null) serialized.Properties["call_letter"] = JsonValue.CreateStringValue(item.RecordingSpecificMessagePartData.CallLetter);

				// Unlike the surrounding fields, action and action_type are written for every
				// recording message without a null check, each through its Value member.
				serialized.Properties["action"] = JsonValue.CreateStringValue(item.RecordingSpecificMessagePartData.Action.Value);
				serialized.Properties["action_type"] = JsonValue.CreateStringValue(item.RecordingSpecificMessagePartData.ActionType.Value);

				if(item.RecordingSpecificMessagePartData.ChannelExternalIdentifier != null) serialized.Properties["channel_external_identifier"] = JsonValue.CreateStringValue(item.RecordingSpecificMessagePartData.ChannelExternalIdentifier);
				if(item.RecordingSpecificMessagePartData.ChannelName != null) serialized.Properties["channel_name"] = JsonValue.CreateStringValue(item.RecordingSpecificMessagePartData.ChannelName);
				if(item.RecordingSpecificMessagePartData.ChannelIdentifier != null) serialized.Properties["channel_identifier"] = JsonValue.CreateStringValue(item.RecordingSpecificMessagePartData.ChannelIdentifier);

				if(item.RecordingSpecificMessagePartData.ProgramTitle != null) serialized.Properties["program_title"] = JsonValue.CreateStringValue(item.RecordingSpecificMessagePartData.ProgramTitle);
				if(item.RecordingSpecificMessagePartData.ProgramReferenceNumber != null) serialized.Properties["program_reference_number"] = JsonValue.CreateStringValue(item.RecordingSpecificMessagePartData.ProgramReferenceNumber);
				if(item.RecordingSpecificMessagePartData.ScheduledTrailIdentifier != null) serialized.Properties["scheduled_trail_identifier"] = JsonValue.CreateStringValue(item.RecordingSpecificMessagePartData.ScheduledTrailIdentifier);
				if(item.RecordingSpecificMessagePartData.SeriesIndicator != null) serialized.Properties["series_indicator"] = JsonValue.CreateStringValue(item.RecordingSpecificMessagePartData.SeriesIndicator.Value);
				// StartTimeFromEpoch is converted to whole milliseconds and sent as a string, not
				// a number; for example, 1250.6 ms floors to 1250 and becomes "1250". Invariant
				// culture keeps the text free of culture-specific number formatting.
				double? startTimeFromEpoch = item.RecordingSpecificMessagePartData.StartTimeFromEpoch?.TotalMilliseconds;
				if (startTimeFromEpoch != null) startTimeFromEpoch = Math.Floor(startTimeFromEpoch.Value);
				// The start_time key is always present; when StartTimeFromEpoch is null, the
				// null-conditional chain yields null and the key holds an empty string.
				serialized.Properties["start_time"] = JsonValue.CreateStringValue(startTimeFromEpoch?.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? string.Empty);
				// ProgramDuration is floored the same way but written as a number, so a 45-minute
				// duration gives 2700000. The key is set even when the duration is null, and the
				// nullable value is passed to CreateNumberValue as is.
				double? programDuration = item.RecordingSpecificMessagePartData.ProgramDuration?.TotalMilliseconds;
				if (programDuration != null) programDuration = Math.Floor(programDuration.Value);
				serialized.Properties["program_duration"] = JsonValue.CreateNumberValue(programDuration);
				if(item.RecordingSpecificMessagePartData.EpisodeTitle != null) serialized.Properties["episode_title"] = JsonValue.CreateStringValue(item.RecordingSpecificMessagePartData.EpisodeTitle);
				// SeriesNumber and EpisodeNumber go out as JSON numbers, while the other recording
				// details are strings.
				if(item.RecordingSpecificMessagePartData.SeriesNumber != null) serialized.Properties["series_number"] = JsonValue.CreateNumberValue(item.RecordingSpecificMessagePartData.SeriesNumber);
				if(item.RecordingSpecificMessagePartData.EpisodeNumber != null) serialized.Properties["episode_number"] = JsonValue.CreateNumberValue(item.RecordingSpecificMessagePartData.EpisodeNumber);
				if(item.RecordingSpecificMessagePartData.ProgramCategory != null) serialized.Properties["program_category"] = JsonValue.CreateStringValue(item.RecordingSpecificMessagePartData.ProgramCategory);
				if(item.RecordingSpecificMessagePartData.ProgramSubCategory != null) serialized.Properties["program_sub_category"] = JsonValue.CreateStringValue(item.RecordingSpecificMessagePartData.ProgramSubCategory);
			}

			return serialized;
		}
	}

}
