/*
 * Exception that carries an Error model value, or alternatively a message with an inner exception.
 */
using Bellelin.BTA.Model;
using System;

namespace Bellelin.LiveTV.Implementation.TaskBased.InformationModel
{
    public class BTAException : Exception
    {
        public BTAException(Error error)
        {
            Error = error;
        }

        /// <summary>
        /// This constructor never sets Error, so it stays at its default.
        /// </summary>
        public BTAException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public virtual Error Error { get; }
    }
}
