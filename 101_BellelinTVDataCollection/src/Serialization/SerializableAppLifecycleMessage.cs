/*
 * Adds app lifecycle details to the event JSON: the app name and, when lifecycle-specific data is
 * attached, the action, its type, the app session identifier and how long the app was
 * foregrounded.
 */
using SELTEREL.JSON;
using Bellelin.TV.DataCollection.Messages;

namespace Bellelin.TV.DataCollection.Serialization
{
    internal class SerializableAppLifecycleMessage : SerializableEventMessageBase
    {
        internal SerializableAppLifecycleMessage(AppLifecycleEventMessage itemToContain) : base(itemToContain)
        {
        }

        protected override IJsonValue Serialize()
        {
            var serialized = base.Serialize().GetObject();

            if (ContainedItem is AppLifecycleEventMessage typed)
            {
                // app_name is set unconditionally, even when AppName is null, unlike every other
                // field here.
                serialized.Properties["app_name"] = JsonValue.CreateStringValue(typed.AppName);

                // Without lifecycle-specific data, none of the four keys below is written,
                // including foregrounded_duration.
                if (typed.AppLifecycleSpecificData != null)
                {
                    Action action = typed.AppLifecycleSpecificData.Action;
                    ActionType actionType = typed.AppLifecycleSpecificData.ActionType;
                    string appSessionIdentifier = typed.AppLifecycleSpecificData.AppSessionIdentifier;

                    if (action != null)
                    {
                        serialized.Properties["action"] = JsonValue.CreateStringValue(action.Value);
                    }

                    if (actionType != null)
                    {
                        serialized.Properties["action_type"] = JsonValue.CreateStringValue(actionType.Value);
                    }

                    if (appSessionIdentifier != null)
                    {
                        // The session identifier goes out under the key app_identifier.
                        serialized.Properties["app_identifier"] = JsonValue.CreateStringValue(appSessionIdentifier);
                    }

                    // Always written when the specific data exists, converted to a JSON number
                    // through a double cast.
                    serialized.Properties["foregrounded_duration"] = JsonValue.CreateNumberValue((double)typed.AppLifecycleSpecificData.ForegroundedDuration);
                }
            }


            return serialized;

        }
    }
}
