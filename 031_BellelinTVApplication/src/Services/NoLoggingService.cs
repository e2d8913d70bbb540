using System;
using Bellelin.Core;

namespace Bellelin.TV.Application.Services
{
    /// <summary>
    /// No Logging Implementation of the <see cref="ILogService"/>.
    /// </summary>
    public class NoLoggingService : ILogService
    {
        #region Public interface

        /// <summary>
        /// Both overloads are deliberate no-ops, so this service can stand in wherever an
        /// ILogService is required without producing output.
        /// </summary>
        public void Log(string message)
        {
            // We don't log any strings.
        }

        public void Log(Exception exception)
        {
            // We don't log any exceptions.
        }

        #endregion
    }
}
