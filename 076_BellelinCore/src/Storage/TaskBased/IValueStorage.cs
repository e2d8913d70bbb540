/*
 * Declares asynchronous storage: SetValue returns a Task to await and takes an optional
 * cancellation token. TValue and TContext stay contravariant because they are only inputs.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Storage.TaskBased
{
    public interface IValueStorage<in TValue>
    {
        Task                                SetValue(TValue value, CancellationToken? token = null);
    }

    public interface IValueStorage<in TContext, in TValue>
    {
        Task                                SetValue(TContext context, TValue value, CancellationToken? token = null);
    }
}
