/*
 * Holds the on-demand title and identifiers attached to a player error report. The strings are
 * stored unchecked, so any of them may be null.
 */
namespace Bellelin.TV.DataCollection.Messages.Parts
{
    public class OnDemandPlayerErrorMessagePartData
    {
        public OnDemandPlayerErrorMessagePartData(string vodTitle, string vodItemIdentifier, string vodExternalIdentifier)
        {
            VODTitle = vodTitle;
            VODItemIdentifier = vodItemIdentifier;
            VODExternalIdentifier = vodExternalIdentifier;
        }

        public string VODTitle { get; }
        public string VODItemIdentifier { get; }
        public string VODExternalIdentifier { get; }
    }
}
