/*
 * Contract for a service that exposes a read-only redirection endpoint string, which
 * AuthenticationServiceWrapper supplies to its service as the redirect URI.
 */
namespace Bellelin.TV.Authentication
{
    public interface IoAuth2Service
    {
        string RedirectionEndpoint { get; }
    }
}
