using Bellelin.Core;
using System;

namespace Bellelin.TV.Application.Services
{
    /// <summary>
    /// This implementation may be used in the demo apps, and should <em>not</em> be used in production apps.
    /// This implementation catches all log messages silently.
    /// </summary>
    public class NoLoggingService : ILogService
    {
        /// <inheritdoc />
        public void Log(string message)
        {
        }

        /// <inheritdoc />
        public void Log(Exception exception)
        {
        }
    }
}
