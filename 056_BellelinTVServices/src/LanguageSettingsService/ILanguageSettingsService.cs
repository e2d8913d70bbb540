/*
 * Per-account language preference: reading takes the account, and writing also requires the
 * account PIN. The nullable cancellation tokens have no default, so callers pass null explicitly
 * when they are not cancelling.
 */
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.LanguageSettingsService
{
    public interface ILanguageSettingsService
    {
        Task<IGetPreferredLanguageResult> GetPreferredLanguage(IAccount account, CancellationToken? cancellationToken);

        Task<ISetPreferredLanguageResult> SetPreferredLanguage(IAccount account, string accountPin, Selberio.Core.Language language, CancellationToken? cancellationToken);
    }
}
