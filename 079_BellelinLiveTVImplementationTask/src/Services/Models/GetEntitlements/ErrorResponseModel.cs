/*
 * Failure result for the entitlements query, holding an Error that the explicit interface member
 * returns via a protected virtual getter.
 */
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.GetEntitlements;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetEntitlements
{
    public class ErrorResponseModel
    :
    IErrorResponseModel
    {
        #region Constructors
        public ErrorResponseModel(Error error)
        {
            // The error is stored without validation.
            Error = error;
        }
        #endregion
        #region Implementation of interfaces
        protected virtual Error Error { get; }
        Error IErrorResponseModel.Error => Error;
        #endregion
    }
}
