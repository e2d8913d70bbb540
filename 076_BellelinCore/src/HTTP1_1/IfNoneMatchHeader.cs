using System.Collections.Generic;

namespace Bellelin.Core.HTTP1_1
{
    public class IfNoneMatchHeader : HttpHeader, IConditionalHeader<string>
    {
        public const string Name = "If-None-Match";
        public const string AnyEntityTag = "*";

        public IfNoneMatchHeader() : base(Name)
        {
            HasMeaningInResponseMessage = false;
        }
        
        public virtual List<string> EntityTags { get; set; }

        /// <summary>
        /// Returns <code>true</code>, if the provided entity tag is part of the condition defined by the if-none-match header.
        /// </summary>
        protected virtual bool FulfillsCondition(string entityTag)
        {
            // RFC2616/14.26: A server MUST use the weak comparison function when comparing entity tags for If-None-Match.
            // RFC2616/13.3.3: Weak Comparison: two entity tags are equivalent if their opaque-tag values match character-by-character, regardless if either or both are tagged as "weak".            

            if (entityTag == null)
            {
                // A resource without an entity tag cannot match any listed tag, so the condition
                // holds.
                return true;
            }

            if (EntityTags == null || EntityTags.Count == 0)
            {
                // Unlike IfMatchHeader, an absent or empty list fails the condition here.
                return false;
            }

            if (EntityTags.Contains(AnyEntityTag))
            {
                // The wildcard matches any existing tag, so the condition fails.
                return false;
            }

            // Holds only when the tag is absent from the list. Tags are compared as whole,
            // case-sensitive strings.
            return !EntityTags.Contains(entityTag);
        }

        bool IConditionalHeader<string>.FulfillsCondition(string conditionComparand)
        {
            return this.FulfillsCondition(conditionComparand);
        }
    }
}
