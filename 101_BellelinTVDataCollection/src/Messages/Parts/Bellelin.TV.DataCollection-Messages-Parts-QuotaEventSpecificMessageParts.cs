/*
 * Carries the allowed and used quota for a quota event. Both values are unsigned, and used is not
 * compared with allowed here.
 */
namespace Bellelin.TV.DataCollection.Messages.Parts
{
    public class QuotaEventSpecificMessageParts
    {
        public QuotaEventSpecificMessageParts(uint allowedQuotum, uint usedQuotum)
        {
            AllowedQuotum = allowedQuotum;
            UsedQuotum = usedQuotum;
        }

        public uint AllowedQuotum { get; }
        public uint UsedQuotum { get; }
    }
}
