/*
 * Holds the broadcast program and channel details attached to a player error report. Values are
 * stored as given with no null checks, and the instance cannot change after construction.
 */
namespace Bellelin.TV.DataCollection.Messages.Parts
{
    public class BroadcastPlayerErrorMessagePartData
    {
        public BroadcastPlayerErrorMessagePartData(string programTitle, string programReferenceNumber, string callLetter, string channelExternalIdentifier)
        {
            ProgramTitle = programTitle;
            ProgramReferenceNumber = programReferenceNumber;
            CallLetter = callLetter;
            ChannelExternalIdentifier = channelExternalIdentifier;
        }

        public string ProgramTitle { get; }
        public string ProgramReferenceNumber { get; }
        public string CallLetter { get; }
        public string ChannelExternalIdentifier { get; }
    }
}
