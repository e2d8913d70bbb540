using System;

namespace Bellelin.Core.HTTP1_1
{
    public class IfModifiedSinceHeader : HttpHeader, IConditionalHeader<HttpDateTime>
    {
        public const string Name = "If-Modified-Since";

        public IfModifiedSinceHeader() : base(Name)
        {
            HasMeaningInResponseMessage = false;
        }
        
        /// <summary>
        /// Must be assigned before FulfillsCondition runs. The comparison is strict, so a
        /// modification date equal to this one counts as not modified and gives false.
        /// </summary>
        public virtual HttpDateTime HttpDate { get; set; }

        /// <summary>
        /// Returns <code>true</code>, if the provided modification date is after the one of the header.
        /// </summary>
        protected virtual bool FulfillsCondition(HttpDateTime modificationDate)
        {
            // RFC2616/14.28; We can replace the originating request method with a corresponding representation retrieval.
            // Namely, a GET request with the If-Unmodified-Since method.
            // RFC2616/14.28 also defines that if the method is GET or HEAD and the resource does not have a last-modified date,
            // this header should be ignored.
            return modificationDate.DateTime > this.HttpDate.DateTime;
        }

        bool IConditionalHeader<HttpDateTime>.FulfillsCondition(HttpDateTime conditionComparand)
        {
            return this.FulfillsCondition(conditionComparand);
        }
    }
}
