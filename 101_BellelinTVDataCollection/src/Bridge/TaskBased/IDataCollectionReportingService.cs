using Bellelin.TV.DataCollection.Services;
using Bellelin.TV.DataCollection.Services.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DataCollection.Bridge.TaskBased
{
  /// <summary>
  /// represents an interface of the data collection reporting service
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Bellelin.Core.CodeGeneration.T4Templates", "2.3.031.6")]
  public interface IDataCollectionReportingService    {

  
    /// <summary>
    /// Transmits a set of messages that have been provided by the caller using <paramref name="requestParameters"/> as just one complete collection of messages.
    /// <para>No automatic splitting should be applied. If splitting is wanted it should be applied to the <paramref name="requestParameters"/> message before calling this method.</para>
    /// </summary>
    /// <param name="requestParameters">an instance of the request parameters</param>
    /// <param name="token">an instance of a cancellation token to be used for cancelling the operation</param>
    /// <exception cref="ArgumentNullException">if requestParameters is null</exception>
    /// <exception cref="ArgumentOutOfRangeException">
    /// ContentType is not application/json, 
    /// SerializedMessages is not an array
    /// </exception>
    /// <exception cref="Core.BaseException">if an internal exception occurs</exception>
    /// <exception cref="Core.BaseExternalException">
    /// When sending fails on a non 2xx success status code
    /// </exception>
    Task SendMessages(SendMessagesRequestParameters requestParameters, CancellationToken? token);
  }
}
