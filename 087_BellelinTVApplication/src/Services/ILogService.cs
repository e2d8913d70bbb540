using System;
using Bellelin.Core.Diagnostics;

namespace Bellelin.Core
{
    /// <summary>
    /// Logs both messages and exceptions: one service that serves as the string log service and as
    /// the exception log service.
    /// </summary>
    public interface ILogService : ILogService<string>, ILogService<Exception>
    {
    }
}
