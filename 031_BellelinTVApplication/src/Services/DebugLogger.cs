/*
 * Writes log messages and exceptions to the debug output, framing each exception between marker
 * lines. Both methods are virtual, so subclasses can redirect or extend the output.
 */
using System;
using System.Diagnostics;
using Bellelin.Core;

namespace Bellelin.TV.Application.Services
{
    /// <summary>
    /// Debug Implementation of the <see cref="ILogService"/>.
    /// </summary>
    public class DebugLogger : ILogService
    {
        #region Public interface

        public virtual void Log(Exception exception)
        {
            Debug.WriteLine("*** Exception ***");
            Debug.WriteLine(exception);
            Debug.WriteLine("********************");
        }

        public virtual void Log(string message)
        {
            Debug.WriteLine(message);
        }

        #endregion
    }
}
