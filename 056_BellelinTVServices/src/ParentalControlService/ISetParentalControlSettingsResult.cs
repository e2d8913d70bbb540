namespace Bellelin.TV.Services.ParentalControlService
{
    /// <summary>
    /// Result of storing the parental control settings; success is told by the service result alone.
    /// </summary>
    public interface ISetParentalControlSettingsResult : IServiceResult
    {
    }
}
