/*
 * Event message for app lifecycle data, built with data type App and subtype None, that also
 * carries a fixed application name and the lifecycle part.
 */
using Bellelin.Core.Diagnostics;
using Bellelin.TV.DataCollection.Messages.Parts;

using System;

namespace Bellelin.TV.DataCollection.Messages
{
    /// <summary>Represents a message for app lifecycle event data.</summary>
    public class AppLifecycleEventMessage: EventMessageBase
    {
        /// <summary>
        /// Every instance reports this value through AppName. RecordingEventMessage holds the same
        /// text in its own literal, so a change here does not reach it.
        /// </summary>
        private const string AppLifecycleAppName = "Bellelin Branelia";



        /// <summary />
        public AppLifecycleEventMessage(DateTime eventTime, Parts.AgentSpecificMessagePartData agentSpecificMessagePartData, AppLifecycleSpecificMessagePartData appLifecycleSpecificMessagePartData)
            : base(MessageDataType.App, MessageEventType.None, eventTime, agentSpecificMessagePartData)
        {
            // Unlike the agent part, the lifecycle part is not checked, so
            // AppLifecycleSpecificData may be null.
            AppLifecycleSpecificData = appLifecycleSpecificMessagePartData;
        }



        /// <summary>Gets the name of the interactive application.</summary>
        public string AppName { get; } = AppLifecycleAppName;

        /// <summary />
        public Parts.AppLifecycleSpecificMessagePartData AppLifecycleSpecificData
        {
            get;
        }
    }
}
