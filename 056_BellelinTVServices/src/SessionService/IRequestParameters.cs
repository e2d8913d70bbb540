namespace Bellelin.TV.Services.SessionService
{
    /// <summary>
    /// The parameters of a session request (register, unregister, verify); the session service reads them.
    /// </summary>
    public interface IRequestParameters
    {
    }
}
