#pragma warning disable CS0618 // Type or member is obsolete
using System;
using Bellelin.Core;

namespace Bellelin.TV.Application.Services
{
    /// <summary>
    /// The <see cref="DebugLogger">DebugLogger</see> ignores all logging unless its methods are overridden.
    /// This implementation should be used for Demo purposes only.
    /// </summary>
    [Obsolete("2021/07/22: Use DebugLogger.")]
    public class DebugLogger : ILogService
    {
        /// <summary>
        /// Override this method to specify how your (log) messages should be logged.
        /// </summary>
        /// <param name="exception">The <see cref="Exception">Exception</see> that needs to be logged.</param>
        public virtual void Log(Exception exception)
        {
        }

        /// <summary>
        /// Override this method to specify how your (log) messages should be logged.
        /// </summary>
        /// <param name="message">The message that needs to be logged.</param>
        public virtual void Log(string message)
        {
        }
    }
}
#pragma warning restore CS0618 // Type or member is obsolete
