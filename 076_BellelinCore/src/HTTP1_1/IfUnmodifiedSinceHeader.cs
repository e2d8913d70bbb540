using System;

namespace Bellelin.Core.HTTP1_1
{
    public class IfUnmodifiedSinceHeader : HttpHeader, IConditionalHeader<HttpDateTime>
    {
        public const string Name = "If-Unmodified-Since";

        public IfUnmodifiedSinceHeader() : base(Name)
        {
            HasMeaningInResponseMessage = false;
        }
        
        public virtual HttpDateTime HttpDate { get; set; }

        /// <summary>
        /// Returns <code>true</code>, if the provided modification date is prior or equal the one of the header.
        /// </summary>
        protected virtual bool FulfillsCondition(HttpDateTime modificationDate)
        {
            // An equal modification date still fulfils the condition, unlike the strict check in
            // IfModifiedSinceHeader.
            return modificationDate.DateTime <= this.HttpDate.DateTime;
        }

        bool IConditionalHeader<HttpDateTime>.FulfillsCondition(HttpDateTime conditionComparand)
        {
            return this.FulfillsCondition(conditionComparand);
        }
    }
}
