/*
 * Provides the shared JSON serialization for viewing event messages. It extends the general event
 * object with stream, action, invocation and screen details, plus a floored viewing duration and
 * time position. Derived serializers, such as the on-demand viewing one, call this first and then
 * add their own fields.
 */
#region using

using System;
using SELTEREL.JSON;
using Bellelin.TV.DataCollection.Messages;

#endregion

namespace Bellelin.TV.DataCollection.Serialization
{
	/// <summary>
	/// The class is abstract and its constructor protected, so it is only used through derived
	/// viewing serializers.
	/// </summary>
	internal abstract class SerializableViewingEventMessageBase : SerializableEventMessageBase
	{
		protected SerializableViewingEventMessageBase(ViewingEventMessageBase itemToContain) : base(itemToContain) { }

		protected override IJsonValue Serialize()
		{
			JsonObject serialized = base.Serialize().GetObject();

			if (ContainedItem is ViewingEventMessageBase item)
			{
				if (item.ViewingEventData.StreamContentUrl != null) serialized.Properties["stream_content_url"] = JsonValue.CreateStringValue(item.ViewingEventData.StreamContentUrl);
				// Stream protocol, mode and adaptivity, like action, action type, the playout
				// indicator and screen mode, are written through their Value member and left out
				// when null.
				if (item.ViewingEventData.StreamControlProtocol != null) serialized.Properties["stream_control_protocol"] = JsonValue.CreateStringValue(item.ViewingEventData.StreamControlProtocol.Value);
				if (item.ViewingEventData.StreamMode != null) serialized.Properties["stream_mode"] = JsonValue.CreateStringValue(item.ViewingEventData.StreamMode.Value);
				if (item.ViewingEventData.StreamAdaptivityIndicator != null)
					serialized.Properties["stream_adaptivity_indicator"] = JsonValue.CreateStringValue(item.ViewingEventData.StreamAdaptivityIndicator.Value);
				if (item.ViewingEventData.Action != null) serialized.Properties["action"] = JsonValue.CreateStringValue(item.ViewingEventData.Action.Value);
				if (item.ViewingEventData.ActionType != null) serialized.Properties["action_type"] = JsonValue.CreateStringValue(item.ViewingEventData.ActionType.Value);
				if (item.ViewingEventData.InvocationPoint != null) serialized.Properties["invocation_point"] = JsonValue.CreateStringValue(item.ViewingEventData.InvocationPoint);
				if (item.ViewingEventData.ViewingIdentifier != null) serialized.Properties["viewing_identifier"] = JsonValue.CreateStringValue(item.ViewingEventData.ViewingIdentifier);

				// A viewing_duration number is always written: null becomes 0, and otherwise the
				// total milliseconds are floored, so 2000.9 ms is written as 2000.
				double? viewingDuration = item.ViewingEventData.ViewingDuration?.TotalMilliseconds;
				if (viewingDuration != null) viewingDuration = Math.Floor(viewingDuration.Value);
				serialized.Properties["viewing_duration"] = JsonValue.CreateNumberValue(viewingDuration ?? 0);

				// TimePosition is floored the same way but has no 0 default; the key is always
				// set, and a null position is passed to CreateNumberValue as is.
				double? timePosition = item.ViewingEventData.TimePosition?.TotalMilliseconds;
				if (timePosition != null) timePosition = Math.Floor(timePosition.Value);
				serialized.Properties["time_position"] = JsonValue.CreateNumberValue(timePosition);

				if (item.ViewingEventData.ConsecutivePlayoutIndicator != null)
					serialized.Properties["consecutive_playout_indicator"] = JsonValue.CreateStringValue(item.ViewingEventData.ConsecutivePlayoutIndicator.Value);
				if (item.ViewingEventData.ScreenMode != null) serialized.Properties["screen_mode"] = JsonValue.CreateStringValue(item.ViewingEventData.ScreenMode.Value);
			}

			return serialized;
		}
	}

}
