/*
 * Translates a replay-service error enum value into a domain Error that carries only an ErrorCode.
 * The explicit interface member forwards to the public Convert, so both entry points give the same
 * result.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ReplayErrorToDomainErrorConverter : IConverter<TVReplay.API.InformationModel.Error, Error>
    {
        #region IConverter<TVReplay.API.InformationModel.Error,Error> Members

        Error IConverter<TVReplay.API.InformationModel.Error, Error>.Convert(TVReplay.API.InformationModel.Error source)
        {
            return Convert(source);
        }
        #endregion

        public Error Convert(TVReplay.API.InformationModel.Error source)
        {
            ErrorCode errorCode;

            // Several source values share one code. The three stream-state errors give
            // StreamNotAvailable, and TechnicalFault, DRMDeviceLost and ContentNotAvailable all
            // give Content. Any value not listed falls to default and gives Unknown, so this never
            // throws for an unmapped value.
            switch (source)
            {
                case TVReplay.API.InformationModel.Error.StreamNotFound:
                case TVReplay.API.InformationModel.Error.StreamHasEnded:
                case TVReplay.API.InformationModel.Error.ProgramNotStarted:
                    errorCode = ErrorCode.StreamNotAvailable;
                    break;

                case TVReplay.API.InformationModel.Error.TechnicalFault:
                case TVReplay.API.InformationModel.Error.DRMDeviceLost:
                    errorCode = ErrorCode.Content;
                    break;

                case TVReplay.API.InformationModel.Error.OperationForbidden:
                    errorCode = ErrorCode.MediaRightsUnavailable;
                    break;

                case TVReplay.API.InformationModel.Error.ContentNotAvailable:
                    errorCode = ErrorCode.Content;
                    break;

                case TVReplay.API.InformationModel.Error.InvalidDevice:
                    errorCode = ErrorCode.GeofencingViolation;
                    break;

                case TVReplay.API.InformationModel.Error.NotImplemented:
                    errorCode = ErrorCode.ServiceNotSupported;
                    break;

                case TVReplay.API.InformationModel.Error.CannotOtaInitializeDevice:
                    errorCode = ErrorCode.HigherStreamLimitation;
                    break;

                case TVReplay.API.InformationModel.Error.UnknownAccount:
                    errorCode = ErrorCode.UnknownAccount;
                    break;

                case TVReplay.API.InformationModel.Error.MediaRightsUnavailable:
                    errorCode = ErrorCode.GeoCoordinatesNeeded;
                    break;

                default:
                    errorCode = ErrorCode.Unknown;
                    break;
            };

			// Only Code is filled in, because the source is a bare enum value with no message to
			// copy into the result.
			return new Error
			{
				Code = errorCode
			};
		}
    }
}
