namespace Bellelin.TV.Messages
{
    /// <summary>
    /// The different play actions that can be performed on 
    /// a media
    /// </summary>
    public enum PlayActionType
    {
        /// <summary>
        /// Play the media from the start. This means that
        /// when there is already a media playing you need
        /// to open a new instance of the media and play
        /// it from the start. When the start is specified as
        /// a position, you need to start from that position.
        /// This value can be used for a <see cref="UserRequestsPlayAiringContext"/>
        /// and <see cref="UserRequestsPlayRecordingContext"/>.
        /// </summary>
        FromStart,


        /// <summary>
        /// Start playing the media from the live position
        /// (i.e. the current time). This means that playback should
        /// start between 0 seconds and 5 seconds into the media 
        /// playback.
        /// 
        /// When the media is already playing, this means that the
        /// player needs to instantly skip back to the live position.
        /// 
        /// Note that depending on the player, this can introduce a
        /// much bigger delay than 5 seconds. The assumption about the
        /// delay however should be that this delay is always smaller
        /// than the timeshift depth of the channel. This value can be used for a 
        /// <see cref="UserRequestsPlayAiringContext"/> and <see cref="UserRequestsPlayChannelContext"/>.
        /// </summary>
        Live,


        /// <summary>
        /// Pause the playback at the current position.
        /// This value can be used for a <see cref="UserRequestsPlayAiringContext"/>,
        /// <see cref="UserRequestsPlayChannelContext"/> and <see cref="UserRequestsPlayRecordingContext"/>.
        /// </summary>
        Pause,


        /// <summary>
        /// Start playing back the media at a specific position.
        /// This value can be used for a <see cref="UserRequestsPlayAiringContext"/> and
        /// <see cref="UserRequestsPlayRecordingContext"/>.
        /// </summary>
        Seek,


        /// <summary>
        /// Start playing back the media at the latest position,
        /// this means that in case of a buffering issue, it should
        /// start playing back from the position where it crashed.
        /// </summary>
        Play,


        /// <summary>
        /// Start playing back the media at the last recorded position
        /// This value can be used for a <see cref="UserRequestsPlayRecordingContext"/>
        /// </summary>
        Resume
    }
}
