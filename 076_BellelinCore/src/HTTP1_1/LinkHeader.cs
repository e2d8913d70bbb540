using System;
using System.Collections.Generic;

namespace Bellelin.Core.HTTP1_1
{
    public class LinkHeader : HttpHeader
    {
        public const string Name = "Link";

        // RFC 5988/5
        public const string LinkAttributeRel = "rel";         // *
        public const string LinkAttributeRev = "rev";         // !
        public const string LinkAttributeTitle = "title";     // !
        public const string LinkAttributeAnchor = "anchor";   // -
        public const string LinkAttributeHRefLang = "hreflang"; // -
        public const string LinkAttributeMedia = "media";    // -
        public const string LinkAttributeTitles = "title*";  // !
        public const string LinkAttributeType = "type";      // -

        public LinkHeader() : base(Name)
        {
            HasMeaningInRequestMessage = false;
        }

        /// <summary>
        /// Defines the context of the link. Typically, this is the full request URI / resource ID.
        /// </summary>
        public virtual Uri ContextIRI { get; set; }

        /// <summary>
        /// Defines the semantic of the <see cref="TargetIRI"/>. Typically check the RFC 5988 relation specifications or OData-JSON-Format-4.0 / 5.1.3.
        /// </summary>
        public virtual string LinkRelation { get; set; }
        /// <summary>
        /// TargetIRI and TargetAttributes start null.
        /// </summary>
        public virtual Uri TargetIRI { get; set; }
        /// <summary>
        /// Keys are meant to be attribute names such as LinkAttributeTitle. The dictionary is
        /// case-sensitive unless one with another comparer is assigned.
        /// </summary>
        public virtual Dictionary<string, string> TargetAttributes { get; set; }

        public virtual bool HasSameLinkRelation(string otherRelation)
        {
            // Relation types compare case-insensitively, so "Next" equals "next". Two null
            // relations count as equal.
            return this.LinkRelation == otherRelation || string.Equals(this.LinkRelation, otherRelation, StringComparison.OrdinalIgnoreCase);
        }

        public virtual bool HasSameLinkRelation(LinkHeader otherLink)
        {
            if (otherLink == null)
            {
                // A missing link never shares a relation, even when this link's relation is null.
                return false;
            }

            return this.HasSameLinkRelation(otherLink.LinkRelation);
        }
    }
}
