using Bellelin.TV.DataCollection.Services;
using Bellelin.TV.DataCollection.Services.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DataCollection.Bridge.TaskBased
{
  /// <summary>
  /// A bridge for the data collection reporting service that forwards the calls to the bridged service.
  /// </summary>
  /// <seealso href="_pcgencustomdoc_//API/AsynchronousBridge" />
  [System.CodeDom.Compiler.GeneratedCode("Bellelin.Core.CodeGeneration.T4Templates", "2.3.031.6")]
  internal class BridgingDataCollectionReportingService : BaseDataCollectionReportingService    {

    private readonly TV.DataCollection.Services.TaskBased.DataCollectionReportingService _BridgedService;

#region CONSTRUCTORS and FACTORIES
    
    /// <param name="serviceToBridge">an instance of the service to create the bridge with</param>
    public BridgingDataCollectionReportingService(TV.DataCollection.Services.TaskBased.DataCollectionReportingService serviceToBridge)
    {
      _BridgedService = serviceToBridge ?? throw new ArgumentNullException(nameof(serviceToBridge));
    }
#endregion CONSTRUCTORS and FACTORIES

  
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
    protected override Task SendMessages(SendMessagesRequestParameters requestParameters, CancellationToken? token)
    {
      return this._BridgedService.SendMessages(requestParameters, token);
    }
  }
}
