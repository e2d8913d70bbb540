namespace Bellelin.Core.SessionManagement
{
    /// <summary>
    /// A session opened by an ISessionService (for example after a log-on); the session managers
    /// only store, compare (by reference) and hand it on, so it carries no members of its own.
    /// </summary>
    public interface ISession
    {
    }
}
