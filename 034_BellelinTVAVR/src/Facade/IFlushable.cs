using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AVR.Facade
{
    /// <summary>
    /// Callers cannot tell from Flush alone whether buffered messages were delivered.
    /// </summary>
    public interface IFlushable
    {
        /// <summary>
        /// Flush buffered messages.
        /// If there is an error, this method will still return successful.
        /// If you need know if the Flush succeeded. Check the error with Receivers.GetLogReceiversErrors. 
        /// </summary>
        Task Flush(CancellationToken? cancellationToken = null);
    }
}
