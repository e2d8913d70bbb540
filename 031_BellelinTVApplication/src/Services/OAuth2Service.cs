/*
 * Supplies the fixed custom-scheme URI that the OAuth2 flow redirects to after authentication.
 */
using Bellelin.TV.Authentication;

namespace Bellelin.TV.Application.Services
{
    public class OAuth2Service : IoAuth2Service
    {
        public string RedirectionEndpoint => "bellelin.tv://auth_callback";
    }
}
