/*
 * Task-based logging sink that ignores the message and token and returns an already completed
 * task.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics.TaskBased;

namespace DrabeTec.Droid.Services
{
    public class TaskBasedDebugLogService : ILogService<string>
    {
        public Task Log(string message, CancellationToken? token = null)
        {
            return Task.FromResult(message);
        }
    }
}
