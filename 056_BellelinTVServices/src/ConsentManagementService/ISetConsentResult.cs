namespace Bellelin.TV.Services.ConsentManagementService
{
    /// <summary>
    /// Result of storing a consent; success is told by the service result alone.
    /// </summary>
    public interface ISetConsentResult : IServiceResult
    {
    }
}
