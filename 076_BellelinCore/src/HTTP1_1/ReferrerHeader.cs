/*
 * Holds the Referer header as a Uri and marks it as meaningless in responses. Reading FieldValue
 * gives the original string; writing null clears it, and any other text is parsed with new Uri,
 * which throws on text it cannot parse.
 */
using System;

namespace Bellelin.Core.HTTP1_1
{
    public class ReferrerHeader : HttpHeader
    {
        public const string Name = "Referer";

        public ReferrerHeader() : base(Name)
        {
            HasMeaningInResponseMessage = false;
        }

        public virtual Uri Referrer { get; set; }

        public override string FieldValue
        {
            get { return Referrer?.OriginalString; }
            set
            {
                if (value == null)
                {
                    Referrer = null;
                    return;
                }

                Referrer = new Uri(value);
            }
        }
    }
}
