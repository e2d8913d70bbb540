/*
 * Adds the details of a broadcast player error to the event JSON, drawing on two data objects of
 * the message. PlayerErrorData supplies the error and stream fields, and BroadcastErrorData
 * supplies the programme and channel fields. Each value becomes one snake_case key, written only
 * when non-null. The programme and channel keys match those of airing viewing events, so both
 * message kinds describe a channel under the same names.
 */
using SELTEREL.JSON;
using Bellelin.TV.DataCollection.Messages;

namespace Bellelin.TV.DataCollection.Serialization
{
    internal class SerializableBroadcastPlayerErrorMessage : SerializableEventMessageBase
    {
        public SerializableBroadcastPlayerErrorMessage(BroadcastPlayerErrorMessage itemToContain) : base(itemToContain)
        {
        }

        protected override IJsonValue Serialize()
        {
            var serialized = base.Serialize().GetObject();

            // PlayerErrorData and BroadcastErrorData are read without a null check, so a message
            // reaching this branch needs both set.
            if (ContainedItem is BroadcastPlayerErrorMessage typed)
            {
                string errorType = typed.PlayerErrorData.ErrorType;
                string errorCode = typed.PlayerErrorData.ErrorCode;
                string errorKey = typed.PlayerErrorData.ErrorKey;
                string errorMessage = typed.PlayerErrorData.ErrorMessage;
                // viewing_type is the only value here written through a Value property; the others
                // are plain strings.
                MessageEventType viewingType = typed.PlayerErrorData.ViewingType;
                string videoType = typed.PlayerErrorData.VideoType;
                string streamContentUrl = typed.PlayerErrorData.StreamContentUrl;
                string programTitle = typed.BroadcastErrorData.ProgramTitle;
                string programReferenceNumber = typed.BroadcastErrorData.ProgramReferenceNumber;
                string callLetter = typed.BroadcastErrorData.CallLetter;
                string channelExternalIdentifier = typed.BroadcastErrorData.ChannelExternalIdentifier;

                // A null error field is left out rather than sent as JSON null; an empty string is
                // still sent.
                if (errorType != null)
                {
                    serialized.Properties["error_type"] = JsonValue.CreateStringValue(errorType);
                }

                if (errorCode != null)
                {
                    serialized.Properties["error_code"] = JsonValue.CreateStringValue(errorCode);
                }

                if (errorKey != null)
                {
                    serialized.Properties["error_key"] = JsonValue.CreateStringValue(errorKey);
                }

                if (errorMessage != null)
                {
                    serialized.Properties["error_message"] = JsonValue.CreateStringValue(errorMessage);
                }

                if (viewingType != null)
                {
                    serialized.Properties["viewing_type"] = JsonValue.CreateStringValue(viewingType.Value);
                }

                if (videoType != null)
                {
                    serialized.Properties["video_type"] = JsonValue.CreateStringValue(videoType);
                }

                if (streamContentUrl != null)
                {
                    // The stream URL is copied verbatim as text.
                    serialized.Properties["stream_content_url"] = JsonValue.CreateStringValue(streamContentUrl);
                }
                    
                // From here on, the keys come from BroadcastErrorData and use the same names as
                // the airing viewing event serializer.
                if (programTitle != null)
                {
                    serialized.Properties["program_title"] = JsonValue.CreateStringValue(programTitle);
                }

                if (programReferenceNumber != null)
                {
                    serialized.Properties["program_reference_number"] = JsonValue.CreateStringValue(programReferenceNumber);
                }

                if (callLetter != null)
                {
                    serialized.Properties["call_letter"] = JsonValue.CreateStringValue(callLetter);
                }

                if (channelExternalIdentifier != null)
                {
                    serialized.Properties["channel_external_identifier"] = JsonValue.CreateStringValue(channelExternalIdentifier);
                }
            }

            // Returns the same object, now holding the base event keys plus these error keys.
            return serialized;
        }
    }
}
