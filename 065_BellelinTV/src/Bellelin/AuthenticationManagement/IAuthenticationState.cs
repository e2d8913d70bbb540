namespace Bellelin.AuthenticationManagement
{
    /// <summary>
    /// The state an authentication service keeps between log-ons (for instance a registered client and its tokens).
    /// Its content is the implementation's own; providers and storages pass it along unchanged.
    /// </summary>
    public interface IAuthenticationState
    {
    }
}
