/*
 * Owns a DisregardToken and is the way to signal it, either at once through RequestDisregard or
 * later through a Task.Delay continuation.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.Core.Threading
{
    public class DisregardTokenSource
    {
        public DisregardTokenSource()
        {
            Token = new DisregardToken();
        }

        public DisregardTokenSource(TimeSpan delayBeforeSignaling) : this()
        {
            // Zero or negative delays throw. The scheduled continuation is fire-and-forget, so
            // nothing here can cancel a pending request.
            if (delayBeforeSignaling.Ticks > 0)
                Task.Delay(delayBeforeSignaling).ContinueWith(_ => RequestDisregard());
            else
                throw new ArgumentException(nameof(delayBeforeSignaling));
        }

        public DisregardToken Token { get; }

        public bool IsDisregardRequested => Token.IsDisregardRequested;

        public void RequestDisregard()
        {
            Token.SignalDisregardRequested();
        }

        public void RequestDisregardAfter(TimeSpan delayBeforeSignaling)
        {
            if (delayBeforeSignaling.Ticks > 0)
                Task.Delay(delayBeforeSignaling).ContinueWith(_ => RequestDisregard());
            else
                throw new ArgumentException(nameof(delayBeforeSignaling));
        }
    }
}
