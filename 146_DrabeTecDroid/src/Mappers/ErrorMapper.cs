using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Bellelin.Core;
using DrabeTec.Host.Common.Models;
using ApiError = Bellelin.API.Error;
using DomainModelError = Bellelin.TV.DomainModel.Error;
using DrabeTecError = Bellelin.TV.DrabeTec.ViewModels.API.Error.IError;

namespace DrabeTec.Droid.Mappers
{
    /// <summary>
    /// This is the top-most error mapper. It doesn't map to any specific errors, as they're platform-specific and do not
    /// need to be exposed to the rest of the UI. Instead, it calls the necessary sub-error mappers to do the mapping according
    /// to the correct error models. Currently there exist mappers for Error.DomainModel & Error.API.
    /// </summary>
    public static class ErrorMapper
    {
        /// <summary>
        /// Handles the host-side error model: domain-model errors go to their own mapper, network
        /// restriction gets its own type, and anything else, including null, becomes Generic.
        /// </summary>
        public static ErrorType Map(IError error)
        {
            return error switch
            {
                DomainModelError domainModelError => DomainModelErrorMapper.Map(domainModelError),
                NetworkRestrictedError => ErrorType.StreamDataRestricted,
                _ => ErrorType.Generic,
            };
        }

        /// <summary>
        /// Counterpart for view-model errors; API errors are delegated to their own mapper, with
        /// the same restriction and Generic fallback as the overload above.
        /// </summary>
        public static ErrorType Map(DrabeTecError error)
        {
            return error switch
            {
                ApiError apiError => ApiErrorMapper.Map(apiError),
                NetworkRestrictedError => ErrorType.StreamDataRestricted,
                _ => ErrorType.Generic,
            };
        }
    }
}
