using Bellelin.Core.Conversion;
using Bellelin.TVReplay.API.InformationModel;
using ForbiddenReason = Bellelin.TV.Replay.SDK.API.Model.ForbiddenReason;

namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.µService.Converters
{
    /// <summary>
    /// Maps the reason of a replay microservice "forbidden" answer to the replay error. A null
    /// reason and the reason Other have no specific error and give null; the caller decides the
    /// fallback.
    /// </summary>
    internal class ForbiddenReasonToErrorConverter : BaseConverter<ForbiddenReason, Error?>
    {
        protected override Error? Convert(ForbiddenReason source)
        {
            if (source == ForbiddenReason.Geolocation)
            {
                return Error.MediaConsumptionIsForbiddenAtSuppliedLocation;
            }
            if (source == ForbiddenReason.GeoCoordinatesNeeded)
            {
                return Error.GeoLocationIsRequired;
            }
            if (source == ForbiddenReason.DeviceRegistration || source == ForbiddenReason.DeviceAuthorization)
            {
                return Error.InvalidDevice;
            }
            if (source == ForbiddenReason.ConcurrentStreaming)
            {
                return Error.MaxNumberOfConcurrentStreamsReachedForAccount;
            }
            if (source == ForbiddenReason.AccountAuthorization)
            {
                return Error.ConsumerNotAuthorized;
            }
            if (source == ForbiddenReason.AccountSubscription)
            {
                return Error.AccountIsNotEntitledToReplay;
            }
            return null;
        }
    }
}
