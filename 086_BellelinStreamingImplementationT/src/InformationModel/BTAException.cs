/*
 * Defines an exception that can carry an Error value alongside the usual message and inner
 * exception.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.InformationModel
{
    using BTA.Model;
    using System;

    public class BTAException : Exception
    {
        /// <summary>
        /// This overload sets Error but leaves the default message and no inner exception.
        /// </summary>
        public BTAException(Error error) : base()
        {
            Error = error;
        }

        /// <summary>
        /// This overload leaves Error unset, so it reads null.
        /// </summary>
        public BTAException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public virtual Error Error { get; }
    }
}
