/*
 * Declares an asynchronous lookup of the user-interface language as a Language value.
 */
using Selberio.Core;
using System.Threading.Tasks;

namespace Bellelin.TV.AVRIntegration.Providers
{
    public interface IReadOnlyUILanguageProvider
    {
        Task<Language> GetUiLanguage();
    }
}
