/*
 * Exception that carries an Error from the BTA model, or else wraps a message and an inner
 * exception.
 */
using System;
using Bellelin.BTA.Model;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    public class BTAException : Exception
    {
        public BTAException( Error error )
        {
            Error = error;
        }

        /// <summary>
        /// This constructor leaves Error at its default value.
        /// </summary>
        public BTAException( String message,
                             Exception innerException )
            : base( message,
                    innerException )
        {
        }

        public virtual Error Error { get; }
    }
}
