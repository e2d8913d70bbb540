using System;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Transport control for an already-playing player identified by PlayerId.
    /// </summary>
    public class UserRequestsPlayerControlContext : UserActionContext
    {
        public string PlayerId { get; set; }
        public PlayerControlAction  Action { get; set; }
        /// <summary>
        /// Position from where to play.
        /// </summary>
        public TimeSpan? Position { get; set; }
    }

    #region Helper classes / enums

    public enum PlayerControlAction
    {
        /// <summary>
        /// Zero default so an unset action is Undefined and not Play.
        /// </summary>
        Undefined = 0,
        Play,
        Pause,
        FastForward,
        Rewind,
        Stop,
        Next,
        Previous,
        Resume, LiveSeek, StartPlay, // named by the AVR Orchestrator (035)
        SeekForward, SeekBackward, // named by the 087 seek commands
    }

    #endregion
}
