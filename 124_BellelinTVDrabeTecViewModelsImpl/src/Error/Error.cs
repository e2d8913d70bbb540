/*
 * Carries an error identifier, severity type, exception and optional retry callback for IError
 * consumers. The constructor captures the values once, and the interface members read them through
 * protected virtual properties that subclasses may override.
 */
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using System;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Error
{
    public class Error : IError
    {
        public Error(string identifier, ErrorType type = ViewModels.API.Error.ErrorType.Normal, Exception exception = null, Action retryAction = null)
        {
            // Substituting an empty Exception means IError.Exception never returns null, so
            // consumers can read it without a null check.
            Exception = exception ?? new Exception();
            Identifier = identifier;
            Type = type;
            RetryAction = retryAction != null ? retryAction : null;
        }

        protected virtual ErrorType Type { get; }
        protected virtual string Identifier { get; }
        protected virtual Exception Exception { get; }
        protected virtual Action RetryAction { get; }
        

        #region Explicit implementation of IError

        /// <summary>
        /// Routing each interface member through the virtual property lets an override change what
        /// callers of IError see.
        /// </summary>
        ErrorType IError.Type => this.Type;
        string IError.Identifier => Identifier;

        Exception IError.Exception => this.Exception;

        Action IError.RetryAction =>  RetryAction;
        #endregion
    }
}
