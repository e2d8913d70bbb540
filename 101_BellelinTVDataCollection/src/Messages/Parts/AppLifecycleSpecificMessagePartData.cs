using System;

namespace Bellelin.TV.DataCollection.Messages.Parts
{
    /// <summary>Represents the specific to the app lifecycle containing info for the message.</summary>
    /// <remarks>
    /// This message part should contain all the parameters specific to the app lifecycle event
    /// and hence is left flexible in terms that all the fields are settable by the clients.
    /// </remarks>
    public class AppLifecycleSpecificMessagePartData
    {
        /// <summary>Initializes a new instance of the <see cref="AppLifecycleSpecificMessagePartData"/> class.</summary>
        public AppLifecycleSpecificMessagePartData(
            string appSessionIdentifier,
            int foregroundedDuration,
            Action action,
            ActionType actionType)
        {
            // Values are stored without validation; the duration is a plain int, so a negative
            // value is accepted as given.
            AppSessionIdentifier = appSessionIdentifier;
            ForegroundedDuration = foregroundedDuration;
            Action = action;
            ActionType = actionType;
        }



        /// <summary>Gets the identification of the application session.</summary>
        public string AppSessionIdentifier
        {
            get;
        }

        /// <summary>Gets the value of the foregrounded duration.</summary>
        public int ForegroundedDuration
        {
            get;
        }

        /// <summary>Gets the name of the action.</summary>
        public Action Action
        {
            get;
        }

        /// <summary>Gets the reason for exiting the app.</summary>
        public ActionType ActionType
        {
            get;
        }
    }
}
