/*
 * Logs one context value synchronously; TContext decides what a log entry carries.
 */
namespace Bellelin.Core.Diagnostics
{
    public interface ILogService<TContext>
    {
        void                                Log(TContext context);
    }
}
