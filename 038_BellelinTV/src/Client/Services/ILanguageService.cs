/*
 * Gets and sets the preferred language; the getter's result carries a Language, the setter's
 * result carries no value.
 */
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Services
{
	public interface ILanguageService
	{
		Task<IDomainModelResult<Language>> GetPreferredLanguage(CancellationToken? cancellationToken);

		Task<IDomainModelResult> SetPreferredLanguage(Language language, CancellationToken? cancellationToken);
	}
}
