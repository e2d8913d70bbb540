/*
 * Declares an obsolete factory that makes a TaskCompletionSource for any result type, with an
 * optional method name defaulting to null.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.Core.TaskBased
{
    [Obsolete("[2018/10/30]: Use the Bellelin.Core.FactoryPattern.IFactory interface instead.")]
    public interface ITaskCompletionSourceFactory
    {
        TaskCompletionSource<TResult>       CreateTaskCompletionSource<TResult>(string methodName = null);
    }
}
