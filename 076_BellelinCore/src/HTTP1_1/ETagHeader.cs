/*
 * Holds an entity tag and compares two tags either strongly or weakly. A leading "W/" marks a tag
 * as weak, and OpaqueTag strips that prefix so both comparisons look only at the remaining text.
 */
using System;

namespace Bellelin.Core.HTTP1_1
{
    public class ETagHeader : HttpHeader
    {
        public const string Name = "ETag";

        public ETagHeader() : base(Name)
        {
            HasMeaningInRequestMessage = false;
        }

        public virtual string ETag { get; set; }

        private string OpaqueTag
        {
            get
            {
                if (ETag == null)
                {
                    return null;
                }

                if (IsWeak())
                {
                    return ETag.Substring(2);
                }

                return ETag;
            }
        }

        public virtual bool IsWeak()
        {
            return ETag?.StartsWith("W/") == true;
        }

        public virtual bool IsEquivalentUsingStrongComparison(ETagHeader other)
        {
            // Strong comparison fails whenever either tag is weak: W/"a" against "a" is false here
            // but true under weak comparison.
            return !IsWeak()
                  && !other.IsWeak()
                  && string.Compare(OpaqueTag, other.OpaqueTag, StringComparison.Ordinal) == 0;
        }

        public virtual bool IsEquivalentUsingWeakComparison(ETagHeader other)
        {
            return string.Compare(OpaqueTag, other.OpaqueTag, StringComparison.Ordinal) == 0;
        }
    }
}
