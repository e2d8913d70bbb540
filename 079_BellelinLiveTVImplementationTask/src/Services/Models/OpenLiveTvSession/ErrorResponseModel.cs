/*
 * Failure result for opening a live TV session, carrying an Error that the interface returns
 * through a protected virtual getter.
 */
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.OpenLiveTvSession;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Models.OpenLiveTvSession
{
    public class ErrorResponseModel
    :
    IErrorResponseModel
    {
        #region Constructors
        public ErrorResponseModel(
            Error error)
        {
            // The error is stored without validation.
            Error =
                error;
        }
        #endregion
        #region Implementation of interfaces
        protected virtual Error Error { get; }
        Error IErrorResponseModel.Error => Error;
        #endregion
    }
}
