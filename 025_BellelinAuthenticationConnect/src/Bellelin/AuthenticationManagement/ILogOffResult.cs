namespace Bellelin.AuthenticationManagement
{
    /// <summary>
    /// The outcome of an authentication manager's log-off: whether the session was ended.
    /// </summary>
    public interface ILogOffResult
    {
        bool Succeeded { get; }
    }
}
