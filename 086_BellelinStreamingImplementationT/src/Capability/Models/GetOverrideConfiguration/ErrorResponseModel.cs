/*
 * Holds one Error given to the constructor and exposes it only through IErrorResponseModel.Error;
 * a null error is stored as is.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.GetOverrideConfiguration
{
    using API.InformationModel;
    using API.Models.GetOverrideConfiguration;

    public class ErrorResponseModel : IErrorResponseModel
    {
        public ErrorResponseModel(Error error)
        {
            Error = error;
        }

        protected Error Error { get; }

        Error IErrorResponseModel.Error => Error;
    }
}
