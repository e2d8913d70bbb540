/*
 * Reports progress asynchronously; unlike System.IProgress<T>, Report returns a Task that can be
 * awaited.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.TaskBased
{
    public interface IAsyncProgress<in T>
    {
        Task                                Report(T value, CancellationToken? cancellationToken = null);
    }
}
