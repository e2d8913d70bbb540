/*
 * Declares the Expect request header and keeps its expectation as a plain string.
 */
namespace Bellelin.Core.HTTP1_1
{
    public class ExpectHeader : HttpHeader
    {
        public const string Name = "Expect";

        public ExpectHeader() : base(Name)
        {
            HasMeaningInResponseMessage = false;
        }

        public virtual string Expect { get; set; }
    }
}
