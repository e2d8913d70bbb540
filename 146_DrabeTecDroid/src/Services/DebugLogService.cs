/*
 * Logging sink that accepts strings and exceptions and discards both, since each Log method is
 * empty.
 */
using System;
using Bellelin.Core;
using Bellelin.Core.Diagnostics;

namespace DrabeTec.Droid.Services
{
    public class DebugLogService : ILogService<string>, ILogService<Exception>
    {
        public void Log(string message)
        {
        }

        public void Log(Exception exception)
        {
        }
    }
}
