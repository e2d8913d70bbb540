/*
 * Holds the reported exception, which stays null until a caller sets it.
 */
using Bellelin.Core;
using System;

namespace Bellelin.TV.Messages
{
    public class UnhandledExceptionContext
    {
        public Exception Exception { get; set; }
    }
}
