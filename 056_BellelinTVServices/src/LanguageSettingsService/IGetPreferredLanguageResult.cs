/*
 * Preferred-language query outcome holding a Language value.
 */
using Selberio.Core;

namespace Bellelin.TV.Services.LanguageSettingsService
{
    public interface IGetPreferredLanguageResult : IServiceResult
    {
        Language PreferredLanguage { get; }
    }
}
