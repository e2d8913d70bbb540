/*
 * Hands out a new TaskCompletionSource with default options on every call and ignores the method
 * name; it is marked obsolete, so each use raises an obsolete warning.
 */
using System;
using System.Threading.Tasks;


namespace Bellelin.Core.TaskBased
{
    [Obsolete("[2018/10/30]: Use a custom implementation of the " + nameof(Bellelin) + "." + nameof(Bellelin.Core) + "." + nameof(Bellelin.Core.FactoryPattern) + "." + nameof(Bellelin.Core.FactoryPattern.IFactory<object>) + " instead.")]
    public class DefaultTaskCompletionSourceFactory : ITaskCompletionSourceFactory
    {

        TaskCompletionSource<T> ITaskCompletionSourceFactory.CreateTaskCompletionSource<T>(string methodName)
        {
            return new TaskCompletionSource<T>();
        }

    }
}
