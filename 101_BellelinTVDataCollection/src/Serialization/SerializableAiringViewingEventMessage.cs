/*
 * Extends the viewing-event JSON from its base with the details of an airing: channel, programme,
 * episode and quality fields. Most values are written only when non-null, but start_time and
 * program_duration are always set. Both come from TimeSpan values turned into whole milliseconds
 * by flooring. start_time is written as invariant-culture text and program_duration as a JSON
 * number.
 */
using SELTEREL.JSON;
using Bellelin.TV.DataCollection.Messages;
using System;
using System.Globalization;

namespace Bellelin.TV.DataCollection.Serialization
{
    internal class SerializableAiringViewingEventMessage : SerializableViewingEventMessageBase
    {
        public SerializableAiringViewingEventMessage(AiringViewingEventMessage itemToContain) : base(itemToContain)
        {
        }

        protected override IJsonValue Serialize()
        {
            // Runs the base chain first, so keys from the base classes are already present; an
            // airing key with the same name replaces its value.
            var serialized = base.Serialize().GetObject();

            if (ContainedItem is AiringViewingEventMessage typed)
            {
                string callLetter = typed.AiringData.CallLetter;
                string channelExternalIdentifier = typed.AiringData.ChannelExternalIdentifier;
                Resolution resolution = typed.AiringData.Resolution;
                string programTitle = typed.AiringData.ProgramTitle;
                string programReferenceNumber = typed.AiringData.ProgramReferenceNumber;
                string scheduledTrailIdentifier = typed.AiringData.ScheduledTrailIdentifier;
                ItemType itemType = typed.AiringData.ItemType;
                // TotalMilliseconds can carry a fraction, since TimeSpan counts 100-nanosecond
                // ticks, hence the flooring below.
                double? startTimeFromEpoch = typed.AiringData.StartTimeFromEpoch?.TotalMilliseconds;
                double? programDuration = typed.AiringData.ProgramDuration?.TotalMilliseconds;
                string episodeTitle = typed.AiringData.EpisodeTitle;
                uint? seriesNumber = typed.AiringData.SeriesNumber;
                uint? episodeNumber = typed.AiringData.EpisodeNumber;
                string programCategory = typed.AiringData.ProgramCategory;
                string programSubCategory = typed.AiringData.ProgramSubCategory;
                QualityProfile qualityProfile = typed.AiringData.QualityProfile;

                if (callLetter != null)
                {
                    serialized.Properties["call_letter"] = JsonValue.CreateStringValue(callLetter);
                }

                if (channelExternalIdentifier != null)
                {
                    serialized.Properties["channel_external_identifier"] = JsonValue.CreateStringValue(channelExternalIdentifier);
                }

                if (resolution != null)
                {
                    serialized.Properties["resolution"] = JsonValue.CreateStringValue(resolution.Value);
                }

                if (programTitle != null)
                {
                    serialized.Properties["program_title"] = JsonValue.CreateStringValue(programTitle);
                }

                if (programReferenceNumber != null)
                {
                    serialized.Properties["program_reference_number"] = JsonValue.CreateStringValue(programReferenceNumber);
                }

                if (scheduledTrailIdentifier != null)
                {
                    serialized.Properties["scheduled_trail_identifier"] = JsonValue.CreateStringValue(scheduledTrailIdentifier);
                }

                // Enumeration-like fields such as resolution, item type and quality profile are
                // written through their Value text.
                if (itemType != null)
                {
                    serialized.Properties["item_type"] = JsonValue.CreateStringValue(itemType.Value);
                }

                // Floor drops the fraction, so 1500.75 ms becomes 1500 and is written as "1500"; a
                // negative value rounds down, so -0.5 becomes -1.
                if (startTimeFromEpoch.HasValue)
                {
                    startTimeFromEpoch = Math.Floor(startTimeFromEpoch.Value);
                }

                // start_time is always present: a missing start time is sent as an empty string
                // rather than omitted, and the invariant culture keeps the text independent of the
                // device's locale.
                serialized.Properties["start_time"] = JsonValue.CreateStringValue(startTimeFromEpoch.HasValue ? startTimeFromEpoch.Value.ToString(CultureInfo.InvariantCulture) : string.Empty);

                if (programDuration.HasValue)
                {
                    programDuration = Math.Floor(programDuration.Value);
                }

                // Set even when programDuration is null, passing the nullable to CreateNumberValue
                // as it is; unlike start_time it is a number, not text.
                serialized.Properties["program_duration"] = JsonValue.CreateNumberValue(programDuration);

                if (episodeTitle != null)
                {
                    serialized.Properties["episode_title"] = JsonValue.CreateStringValue(episodeTitle);
                }

                // Series and episode numbers are written as JSON numbers only when known.
                if (seriesNumber != null)
                {
                    serialized.Properties["series_number"] = JsonValue.CreateNumberValue(seriesNumber ?? default);
                }

                if (episodeNumber != null)
                {
                    serialized.Properties["episode_number"] = JsonValue.CreateNumberValue(episodeNumber ?? default);
                }

                if (programCategory != null)
                {
                    serialized.Properties["program_category"] = JsonValue.CreateStringValue(programCategory);
                }

                if (programSubCategory != null)
                {
                    serialized.Properties["program_sub_category"] = JsonValue.CreateStringValue(programSubCategory);
                }

                if (qualityProfile != null)
                {
                    serialized.Properties["quality_profile"] = JsonValue.CreateStringValue(qualityProfile.Value);
                }
            }

            return serialized;
        }
    }
}
