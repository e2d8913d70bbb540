/*
 * An exception that carries an IError through its Error property; its message stays the default
 * one.
 */
using Bellelin.Core;
using System;

namespace DrabeTec.Host.Common.Exceptions
{
    public class TaskFailedException : Exception
    {
        public TaskFailedException(IError error)
        {
            Error = error;
        }

        public IError Error { get; }
    }
}
