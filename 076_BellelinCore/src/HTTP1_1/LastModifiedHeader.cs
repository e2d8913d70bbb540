/*
 * Declares the response-only Last-Modified header and carries its parsed date in HttpDate.
 */
namespace Bellelin.Core.HTTP1_1
{
    public class LastModifiedHeader : HttpHeader
    {
        public const string Name = "Last-Modified";

        public LastModifiedHeader() : base(Name)
        {
            HasMeaningInRequestMessage = false;
        }
        
        public virtual HttpDateTime HttpDate { get; set; }
    }
}
