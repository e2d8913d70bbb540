using System;

namespace Bellelin.Core.TaskBased
{
    /// <summary>
    /// Runs the handler on the reporting thread itself, with no posting to a captured context.
    /// </summary>
    public class SynchronousProgress<T> : BaseProgress<T>
    {
        public SynchronousProgress(Action<T> handler)
        {
            _Handler = handler ?? throw new ArgumentNullException(nameof(handler));
        }

        protected override void Report(T value) => _Handler(value);

        private readonly Action<T> _Handler;
    }
}
