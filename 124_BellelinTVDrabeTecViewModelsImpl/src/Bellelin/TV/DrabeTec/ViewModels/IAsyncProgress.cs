using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels
{
    /// <summary>
    /// Provides a mechanism to asynchronously progress.
    /// </summary>
    internal interface IAsyncProgress<T>
    {
        /// <summary>
        /// Provides progress updates.
        /// </summary>
        /// <param name="argument"> Argument object to be posted to the progress handler.</param>
        /// <param name="token">Additional cancellation token.</param>
        Task Report(T argument, CancellationToken? token = default);        
    }
}
