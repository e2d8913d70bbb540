using Bellelin.TV.DataCollection.Services;
using Bellelin.TV.DataCollection.Services.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DataCollection.Bridge.TaskBased
{
  /// <summary>
  /// asynchronous base implementation
  /// </summary>
  internal abstract class BaseDataCollectionReportingService : IDataCollectionReportingService
  {

#region METHODS
    
    /// <param name="requestParameters">an instance of the request parameters</param>
    /// <param name="token">an instance of a cancellation token to be used for cancelling the operation</param>
    /// <exception cref="System.ArgumentNullException">if requestParameters is null</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">
    /// ContentType is not application/json, 
    /// SerializedMessages is not an array
    /// </exception>
    /// <exception cref="Core.BaseException">if an internal exception occurs</exception>
    /// <exception cref="Core.BaseExternalException">
    /// When sending fails on a non 2xx success status code
    /// </exception>
    protected abstract Task SendMessages(SendMessagesRequestParameters requestParameters, CancellationToken? token);
    
    /// <param name="requestParameters">an instance of the request parameters</param>
    /// <param name="token">an instance of a cancellation token to be used for cancelling the operation</param>
    /// <returns>
    /// a long running, cancellable and interruptable task (See <see cref="IDataCollectionReportingService.SendMessages"/> for details)
    /// </returns>
    Task IDataCollectionReportingService.SendMessages(SendMessagesRequestParameters requestParameters, CancellationToken? token)
    {
      // The explicit interface member forwards to the protected abstract method, so subclasses
      // override SendMessages rather than reimplementing the interface.
      return this.SendMessages(requestParameters, token);
    }

#endregion METHODS
    
  }
}
