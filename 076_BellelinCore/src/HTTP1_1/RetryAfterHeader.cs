/*
 * Holds a Retry-After header, marked as meaningless in requests, with a date and a delay in
 * seconds as two independent settable values; nothing here ties either one to the other.
 */
namespace Bellelin.Core.HTTP1_1
{
    public class RetryAfterHeader : HttpHeader
    {
        public const string Name = "Retry-After";

        public RetryAfterHeader() : base(Name) {
            HasMeaningInRequestMessage = false;
        }

        public virtual HttpDateTime RetryAfter
        {
            get;
            set;
        }

        public virtual uint DelaySeconds
        {
            get;
            set;
        }
    }
}
