/*
 * Holds one settable, process-wide IAsyncExecutioner through a static property.
 */
using System;

namespace Selberio.Core
{
    [Obsolete("2018/09/29: Use common sense and not this class.")]
    public static class AsyncExecution
    {
        public static IAsyncExecutioner AsyncExecutioner { get; set; }
    }
}
