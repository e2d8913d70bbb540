/*
 * Timeout raised by AddTimeout, carrying the task, its limit and the caller's class and method
 * name.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.Core.TaskBased
{
    public class TaskTimeoutException : TimeoutException
    {
        public Task Task { get; internal set; }
        public TimeSpan TimeSpan { get; internal set; }
        public Type Class { get; internal set; }
        public String Method { get; internal set; }
    }
}
