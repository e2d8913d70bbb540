using System;

using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Request to play an airing; PlayAction decides whether playback is live, from start or from
    /// Position.
    /// </summary>
    public class UserRequestsPlayAiringContext : UserActionContext
    {
        public Airing Airing { get; set; }
        public Program Program { get; set; }
        public Channel Channel { get; set; }
        public string PlayerId { get; set; }
        /// <summary>
        /// Records where in the UI the request came from; Undefined is the default when unset.
        /// </summary>
        public ActionContext ActionContext { get; set; }
        public PlayActionType PlayAction { get; set; }

        /// <summary>
        /// Position from where to play. Only applicable if PlayAction type is Pause, Resume or Seek.
        /// </summary>
        public TimeSpan? Position { get; set; }
    }

    public enum ActionContext
    {
        /// <summary>
        /// Explicit zero so an unset field reads as Undefined.
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// User played a airing from the epg
        /// </summary>
        EPG,

        /// <summary>
        /// User played a airing from the hub
        /// </summary>
        Hub,

        /// <summary>
        /// User played a airing using the streaming experience
        /// </summary>
        Streaming,

        /// <summary>
        /// User zapped (up or down) from a airing
        /// </summary>
        Zap,

        /// <summary>
        /// User played a airing from a zapping list (like "History" list) as opposed as zapping
        /// </summary>
        ZapList,
        ProgramAction, Notification, // named by the AVR converters (091)
    }

    /// <summary>
    /// FromStart is zero, so an unset PlayAction means play from the start.
    /// </summary>
    public enum PlayActionType
    {
        FromStart = 0,
        Live,
        Pause,
        Seek,
        Play,
        Resume,
        StartOver, // named by the AVR Orchestrator (035)
        Start = FromStart, // play from the start, named by 087 PlayRecordingCommand (resume or start)
    }
}
