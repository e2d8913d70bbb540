/*
 * Exposes the redirect endpoint that AuthenticationServiceWrapper gives each service it builds as
 * its RedirectUri.
 */
using Bellelin.Core;

namespace Bellelin.TV.Authentication
{
    public interface IoAuth2Service
    {
        string RedirectionEndpoint { get; }

    }
}
