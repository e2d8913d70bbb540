/*
 * Declares the Authorization header and marks it as meaningless in response messages.
 */
namespace Bellelin.Core.HTTP1_1
{
    public class AuthorizationHeader : HttpHeader
    {
        public AuthorizationHeader() : base("Authorization")
        {
            HasMeaningInResponseMessage = false;
        }
    }
}
