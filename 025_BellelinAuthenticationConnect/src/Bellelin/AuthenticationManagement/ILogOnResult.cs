namespace Bellelin.AuthenticationManagement
{
    /// <summary>
    /// The outcome of an authentication manager's log-on: whether a session was obtained.
    /// </summary>
    public interface ILogOnResult
    {
        bool Succeeded { get; }
    }
}
