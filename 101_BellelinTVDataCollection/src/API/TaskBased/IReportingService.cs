using Bellelin.TV.DataCollection.API;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DataCollection.API.TaskBased
{
  /// <summary>
  /// The main interface of the data collection reporting service.
  /// </summary>
  /// <seealso href="apioverview.htm" />
  [System.CodeDom.Compiler.GeneratedCode("Bellelin.Core.CodeGeneration.T4Templates", "2.3.031.6")]
  public interface IReportingService    {

  
    /// <summary>
    /// Provide usage data.
    /// </summary>
    /// <param name="message">Instance of some usage message</param>
    /// <param name="token">an instance of a cancellation token to be used for cancelling the operation, the token should at least specify the cancellation request delegate, in a CancellationToken.None case the operation is not cancellable</param>
    /// <exception cref="ArgumentException">if the token is null</exception>
    /// <exception cref="ArgumentNullException">If the message is null</exception>
    Task Report(IMessage message, CancellationToken? token);
  }
}
