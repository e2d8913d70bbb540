using System;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// The type of actions that can be requested with
    /// the <see cref="UserRequestsPlayerControlContext"/>
    /// </summary>
    public enum PlayerControlAction
    {
        /// <summary>
        /// An undefined playback action. When taken into consideration
        /// this should always throw a <see cref="NotSupportedException"/>.
        /// </summary>
        Undefined,


        /// <summary>
        /// Start playing back using the media player.
        /// </summary>
        Play,


        /// <summary>
        /// Pause the media playback using the media player.
        /// </summary>
        Pause,


        /// <summary>
        /// Fast forward the media playback using the media player.
        /// </summary>
        FastForward,


        /// <summary>
        /// Rewind the media playback using the media player.
        /// </summary>
        Rewind,


        /// <summary>
        /// Stop the media playback.
        /// </summary>
        Stop,


        /// <summary>
        /// Play or set focus on the next item. In a TV player, this means move on to the
        /// next channel. In a private player, this means move on to the next item
        /// in the queue.
        /// </summary>
        Next,


        /// <summary>
        /// Play or set focus on the previous item. In a TV player, this means move
        /// on to the previous channel. In a private player, this means move on to 
        /// the previous item in the queue.
        /// </summary>
        Previous,
    }
}
