using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// An async-await pattern-based abstract service group implementing <see cref="ICreditsService"/>.
	/// </summary>
	public abstract class BaseCreditsService : ICreditsService
	{
		// Methods
		protected abstract Task<GetCreditsResult> GetCredits(GetCreditsRequestParameters requestParameters, CancellationToken? cancellationToken);

		// ICreditsService Members
		Task<GetCreditsResult> ICreditsService.GetCredits(GetCreditsRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// Forwards the interface call to the overridable method that subclasses must supply.
			return GetCredits(requestParameters, cancellationToken);
		}
	}
}
