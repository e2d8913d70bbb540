using System;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.Core.Validation;

namespace Bellelin.Core.Threading
{
    /// <summary>
    /// Defines an object that processes operations or elements in a queue and provides apis for checking/validating access to processing.
    /// </summary>
    public interface IDispatcher
    {
        /// <summary>
        /// Asynchronously executes the requested operation on the processing thread. Returns a Task{Nullable{bool}}, 
        /// the result of which can be tested for whether the operation was:
        ///  - successfully executed if the Nullable{bool} has a value of true,
        ///  - not successfully executed if the Nullable{bool} has a value of false, or
        ///  - not on the processing thread (which will either retry executing the operation on the processing thread or throw an exception) if the Nullable bool does not have a value.
        /// </summary>
        /// <param name="operation">Operation to execute on the processing thread.</param>
        /// <param name="cancellationToken">Token that can be passed to cancel the dispatch operation.</param>
        /// <returns>Returns a task indicating whether the operation was successfully executed (or failed) or whether because the thread on which this code is executing is not the processing thread.</returns>
        Task<bool?>                         Dispatch(Action operation, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Asynchronously executes the requested operation on the processing thread. Returns a Task{Nullable{bool}}, 
        /// the result of which can be tested for whether the operation was:
        ///  - successfully executed if the Nullable{bool} has a value of true,
        ///  - not successfully executed if the Nullable{bool} has a value of false, or
        ///  - not on the processing thread (which will either retry executing the operation on the processing thread or throw an exception) if the Nullable bool does not have a value.
        /// </summary>
        /// <param name="operation">Operation to execute on the processing thread.</param>
        /// <param name="cancellationToken">Token that can be passed to cancel the dispatch operation.</param>
        /// <returns>Returns a task indicating whether the operation was successfully executed (or failed) or whether because the thread on which this code is executing is not the processing thread.</returns>
        Task<bool?>                         Dispatch(Func<CancellationToken?, Task> operation, CancellationToken? cancellationToken = null);
    }
}
