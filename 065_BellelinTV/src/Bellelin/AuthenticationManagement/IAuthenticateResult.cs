namespace Bellelin.AuthenticationManagement
{
    /// <summary>
    /// The outcome of an authentication service's Authenticate; its content is the implementation's own.
    /// </summary>
    public interface IAuthenticateResult
    {
    }
}
