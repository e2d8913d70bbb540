using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Collections;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation;

/// <summary>
/// Operation synchronization called on the synchronization context itself.
/// </summary>
internal static class ExtensionsOnIConcurrentDictionary
{
	/// <summary>
	/// Runs the operation through <see cref="ParameterlessOperationSynchronizer{TOperationReturn}"/> under
	/// <paramref name="operationIdentifier"/>, so callers with the same identifier share one pending task.
	/// </summary>
	public static Task<TOperationReturn> PerformOperation<TOperationReturn>(this IConcurrentDictionary<string, Task<TOperationReturn>> synchronizationContext,
		string operationIdentifier, IValueProvider<TOperationReturn> operationPerformer, CancellationToken? cancellationToken = null)
	{
		return ParameterlessOperationSynchronizer<TOperationReturn>.PerformOperation(synchronizationContext, operationIdentifier, operationPerformer, cancellationToken);
	}
}
