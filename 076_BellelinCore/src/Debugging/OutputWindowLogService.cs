using Bellelin.Core.Diagnostics;
using System;

namespace Bellelin.Core.Debugging
{
    /// <summary>
    /// An implementation of both <see cref="ILogService{String}"/> and <see cref="ILogService{Exception}"/> that logs to the debugger Output window
    /// </summary>
    public class OutputWindowLogService : ILogService<String>, ILogService<Exception>
    {
        #region Delegate implementations
        /// <summary>
        /// Empty body, so string messages, and exceptions routed through them, produce no output.
        /// </summary>
        void ILogService<String>.Log(String message)
        {
        }

        /// <summary>
        /// Delegates to the string overload; a null exception throws NullReferenceException from
        /// ToString.
        /// </summary>
        void ILogService<Exception>.Log(Exception exception)
        {
            ((ILogService<String>)this).Log(exception.ToString());
        }
        #endregion
    }
}
