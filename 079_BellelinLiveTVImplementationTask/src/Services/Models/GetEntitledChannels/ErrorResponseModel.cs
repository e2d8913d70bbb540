/*
 * Failure result for the entitled-channels query, carrying an Error that the interface reads back
 * through a protected virtual getter.
 */
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.GetEntitledChannels;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetEntitledChannels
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
