/*
 * Declares one asynchronous query whose task completes with a boolean consent answer.
 */
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public interface IConsentsProvider
	{
		Task<bool> getConsent();
	}
}
