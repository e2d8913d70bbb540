namespace Bellelin.GoogleCast
{
    /// <summary>
    /// The causes a Google Cast call can fail with; GoogleCastError carries the number as its Code and the
    /// member name as its Details.
    /// </summary>
    public enum GoogleCastErrorCode
    {
        UNKNOWN = 0,
        NotSupport,
        PlayerNotInitialized,
        MediaLoadingFailure,
        INVALID_ARGUMENT,
        INVALID_MEDIA_STATE,
        INVALID_PLAYER_CONTROL_STATE,
        LOAD_MEDIA_FAILED,
        MESSAGE_SEND_FAILURE,
        SEND_MESSAGE_FAILED,
        UNSUPPORTED_MESSAGE,
        REQUEST_FAILED,
        ROUTE_UNAVAILABLE,
        ROUTE_CONNECTION_FAILED,
        SESSION_NOT_AVAILABLE,
        SESSION_NOT_VALID,
        SESSION_CREATION_FAILED,
        SESSION_CONNECTION_FAILED
    }
}
