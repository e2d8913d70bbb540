/*
 * Common base for success and error results of an authorization request.
 */
namespace Bellelin.Authorization.IAM
{
    public abstract class OAuth2AuthorizationResponse
    {
        protected OAuth2AuthorizationResponse(){}
    }
}
