using System;


namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context for the UserRequestsPlayerControl message
    /// </summary>
    public class UserRequestsPlayerControlContext : UserActionContext
    {
        /// <summary>
        /// The player on which the action should be executed
        /// </summary>
        public string PlayerId { get; set; }


        /// <summary>
        /// The action that needs to be performed on the
        /// player. See type <see cref="PlayerControlAction"/>
        /// for supported actions.
        /// </summary>
        public PlayerControlAction Action { get; set; }


        /// <summary>
        /// The position where to seek on. This parameter is only used
        /// when <see cref="Action"/> is <see cref="PlayerControlAction.Seek"/>
        /// </summary>
        public TimeSpan? Position { get; set; }
    }
}
