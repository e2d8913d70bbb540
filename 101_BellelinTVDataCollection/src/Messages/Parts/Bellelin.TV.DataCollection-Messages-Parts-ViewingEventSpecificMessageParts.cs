/*
 * Immutable bundle of viewing-event details: the stream and how it is delivered, the action, the
 * viewing session and its timing, and the screen mode. Values are stored unchecked.
 */
using System;


namespace Bellelin.TV.DataCollection.Messages.Parts
{
    public class ViewingEventSpecificMessagePartData
    {
        /// <summary>
        /// ScreenMode is the only optional parameter and defaults to null, so callers that omit it
        /// get no screen mode.
        /// </summary>
        public ViewingEventSpecificMessagePartData(string streamContentUrl, StreamControlProtocol streamControlProtocol, StreamMode streamMode, StreamAdaptivityIndicator streamAdaptivityIndicator, Action action, ActionType actionType, string invocationPoint, string viewingIdentifier, ConsecutivePlayoutIndicator consecutivePlayoutIndicator, TimeSpan? viewingDuration, TimeSpan? timePosition, ScreenMode screenMode = null)
        {
            StreamContentUrl = streamContentUrl;
            StreamControlProtocol = streamControlProtocol;
            StreamMode = streamMode;
            StreamAdaptivityIndicator = streamAdaptivityIndicator;
            Action = action;
            ActionType = actionType;
            InvocationPoint = invocationPoint;
            ViewingIdentifier = viewingIdentifier;
            ConsecutivePlayoutIndicator = consecutivePlayoutIndicator;
            // Duration and position are nullable TimeSpans, so an event can report neither, either
            // one or both.
            ViewingDuration = viewingDuration;
            TimePosition = timePosition;
            ScreenMode = screenMode;
        }

        public string StreamContentUrl { get; }
        public StreamControlProtocol StreamControlProtocol { get; }
        public StreamMode StreamMode { get; }
        public StreamAdaptivityIndicator StreamAdaptivityIndicator { get; }
        public Action Action { get; }
        public ActionType ActionType { get; }
        public string InvocationPoint { get; }
        public string ViewingIdentifier { get; }
        public TimeSpan? ViewingDuration { get; }
        public TimeSpan? TimePosition { get; }
        public ConsecutivePlayoutIndicator ConsecutivePlayoutIndicator { get; }
        public ScreenMode ScreenMode { get; }
    }
}
