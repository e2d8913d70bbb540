/*
 * Describes something that can be started and stopped through synchronous calls.
 */
namespace Bellelin.Core.Runnable
{
    public interface IRunnable
    {
        void                                Start();

        void                                Stop();
    }
}
