/*
 * Declares the request-only Max-Forwards header and stores its hop count as an unsigned value.
 */
namespace Bellelin.Core.HTTP1_1
{
    public class MaxForwardsHeader : HttpHeader
    {
        public const string Name = "Max-Forwards";

        public MaxForwardsHeader() : base(Name)
        {
            HasMeaningInResponseMessage = false;
        }

        public virtual ulong MaxForwards { get; set; }
    }
}
