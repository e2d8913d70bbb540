/*
 * Asynchronously supplies a TimeSpan, the flush time, for callers to await.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.AVR.Providers
{
    public interface IFlushTimeProvider
    {
        Task<System.TimeSpan> GetFlushTime();
    }
}
