/*
 * Holds the generic fields of a player error report, with the same fixed error type for every
 * instance.
 */
namespace Bellelin.TV.DataCollection.Messages.Parts
{
    public class PlayerErrorMessagePartData
    {
        /// <summary>
        /// Every instance gets this value as ErrorType. The constructor offers no way to set a
        /// different one.
        /// </summary>
        const string PlayerErrorType = "P";

        public PlayerErrorMessagePartData(string errorCode, string errorKey, string errorMessage, MessageEventType viewingType, string videoType, string streamContentUrl)
        {
            ErrorType = PlayerErrorType;
            ErrorCode = errorCode;
            ErrorKey = errorKey;
            ErrorMessage = errorMessage;
            ViewingType = viewingType;
            VideoType = videoType;
            StreamContentUrl = streamContentUrl;
        }

        public string ErrorType { get; }
        public string ErrorCode { get; }
        public string ErrorKey { get; }
        public string ErrorMessage { get; }
        public MessageEventType ViewingType { get; }
        public string VideoType { get; }
        public string StreamContentUrl { get; }
    }
}
