/*
 * Sets and gets the preferred language asynchronously, wrapping each outcome in a domain model
 * result; only the get result carries a Language value, and both take a nullable cancellation
 * token.
 */
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Services
{
    public interface ILanguageService
    {
        Task<IDomainModelResult> SetPreferredLanguage(Language language, CancellationToken? cancellationToken);

        Task<IDomainModelResult<Language>> GetPreferredLanguage(CancellationToken? cancellationToken);
    }
}
