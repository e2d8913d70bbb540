/*
 * Success depends only on whether the stored error is null. An API error is wrapped in a new
 * domain Error, and a null API error is kept as null.
 */
using System;
using Bellelin.API;

namespace Bellelin.TV.DomainModel
{
    public class DomainModelResult : IDomainModelResult
    {
        private readonly Error _error;

        public DomainModelResult(){}

        /// <summary>
        /// A null API error means success.
        /// </summary>
        public DomainModelResult(API.Error error)
        {
            this._error = error == null ? null : new Error(error);
        }

        public DomainModelResult(Error error)
        {
            // Passing null throws here, so a successful result comes only from the parameterless,
            // API-error or payload constructors.
            this._error = error ?? throw new ArgumentNullException(nameof(error));
        }

        #region Implementation of IDomainModelResult

        Error IDomainModelResult.Error => _error;

        #endregion

        #region Implementation of IResult

        bool IResult.IsSuccessful => _error == null;

        API.Error IResult.Error => _error;

        #endregion
    }
}
