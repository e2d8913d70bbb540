/*
 * Failure result for the VCAS configuration query, carrying an Error returned through the
 * interface by a protected virtual getter.
 */
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.GetVCASConfiguration;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetVCASConfiguration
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
