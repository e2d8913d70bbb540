/*
 * Exception type that other assemblies can catch, but only this assembly can create, since every
 * constructor is internal.
 */
using System;

namespace Bellelin.BTA.Services
{
    public class BTAException : Exception
    {
        internal BTAException()
        {
        }

        internal BTAException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Wraps the underlying failure, which stays reachable through InnerException.
        /// </summary>
        internal BTAException(string message, Exception exception)
            : base(message, exception)
        {
        }
    }
}
