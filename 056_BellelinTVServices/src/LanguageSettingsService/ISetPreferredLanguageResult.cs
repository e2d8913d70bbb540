namespace Bellelin.TV.Services.LanguageSettingsService
{
    /// <summary>
    /// Result of storing the account's preferred language; success is told by the service result alone.
    /// </summary>
    public interface ISetPreferredLanguageResult : IServiceResult
    {
    }
}
