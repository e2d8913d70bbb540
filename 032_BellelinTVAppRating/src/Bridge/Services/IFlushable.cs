using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AppRating.Bridge.Services
{
    /// <summary>
    /// Interface implemented by objects that implement a flush method.
    /// </summary>
    public interface IFlushable 
    {
        /// <summary>
        /// Flushes postponed activity.
        /// </summary>
        /// <param name="token">A token that represents the option to cancel an action,</param>
        Task Flush(CancellationToken? token);
    }
}
