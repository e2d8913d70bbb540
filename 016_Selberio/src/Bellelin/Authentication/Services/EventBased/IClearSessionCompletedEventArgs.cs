namespace Bellelin.Authentication.Services.EventBased
{
    /// <summary>
    /// Args of ClearSessionCompletedEventHandler. Clearing a session yields no session, so unlike the
    /// get/revalidate args it carries nothing; the event itself tells that the clear has completed.
    /// </summary>
    public interface IClearSessionCompletedEventArgs
    {
    }
}
