using System.Collections.Generic;

namespace Bellelin.Core.HTTP1_1
{
    public class IfMatchHeader : HttpHeader, IConditionalHeader<string>
    {
        public const string Name = "If-Match";
        public const string AnyEntityTag = "*";

        public IfMatchHeader() : base(Name)
        {
            HasMeaningInResponseMessage = false;
        }
        
        public virtual IList<string> EntityTags { get; set; }

        /// <summary>
        /// Returns <code>true</code>, if the provided entity tag is part of the condition defined by the if-match header.
        /// </summary>
        protected virtual bool FulfillsCondition(string entityTag)
        {
            // RFC2616/14.24: A server MUST use the strong comparison function when comparing entity tags for If-Match
            // R2616/13.3.3: Strong Comparison: two entity tags are equivalent if both are not weak and their opaque-tags match character-by-character.

            if (entityTag == null)
            {
                // A resource without an entity tag never matches.
                return false;
            }

            // An absent or empty tag list is treated like the wildcard, so every tagged resource
            // matches.
            if (EntityTags == null || EntityTags.Count == 0)
            {
                // If the value is empty, any entity matches (see syntax)
                return true;
            }

            if (EntityTags.Contains(AnyEntityTag))
            {
                // It's also possible to provide a wildcard for a match
                return true;
            }

            // Exact, case-sensitive list membership. A weak tag such as W/"a" is not equal to "a".
            return EntityTags.Contains(entityTag);
        }

        bool IConditionalHeader<string>.FulfillsCondition(string conditionComparand)
        {
            return this.FulfillsCondition(conditionComparand);
        }
    }
}
