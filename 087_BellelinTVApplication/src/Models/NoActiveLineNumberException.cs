/*
 * Exception for when the active line number cannot be determined; it always carries the same fixed
 * message.
 */
using System;

namespace Bellelin.TV.Application.Models
{
    public class NoActiveLineNumberException : Exception
    {
        #region Data members
        private const string MESSAGE = "Could not determine the active line number.";
        #endregion
        #region Constructors
        public NoActiveLineNumberException() : base(MESSAGE)
        {

        }
        #endregion
    }
}
