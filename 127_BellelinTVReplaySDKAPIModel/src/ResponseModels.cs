/*
 * Describes the body of a 403 reply: a ForbiddenReason from a closed set, a required detail
 * message and an optional trace identifier. ForbiddenReason instances exist only as its static
 * fields, each with matching name and wire text, and ForbiddenReasons.Values gathers them.
 */
using Bellelin.Core.Enumeration;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Replay.SDK.API.Model
{
    public sealed class ForbiddenReason : EnumerationValue<string>
    {
        /// <summary>
        /// The private constructor limits instances to the static fields below.
        /// </summary>
        private ForbiddenReason(string name, string value) : base(name, value)
        {
        }
        public static ForbiddenReason Geolocation = new ForbiddenReason(nameof(Geolocation), "Geolocation");

        public static ForbiddenReason GeoCoordinatesNeeded = new ForbiddenReason(nameof(GeoCoordinatesNeeded), "GeoCoordinatesNeeded");

        public static ForbiddenReason DeviceRegistration = new ForbiddenReason(nameof(DeviceRegistration), "DeviceRegistration");

        public static ForbiddenReason ConcurrentStreaming = new ForbiddenReason(nameof(ConcurrentStreaming), "ConcurrentStreaming");

        public static ForbiddenReason AccountAuthorization = new ForbiddenReason(nameof(AccountAuthorization), "AccountAuthorization");
        public static ForbiddenReason DeviceAuthorization = new ForbiddenReason(nameof(DeviceAuthorization), "DeviceAuthorization");
        public static ForbiddenReason AccountSubscription = new ForbiddenReason(nameof(AccountSubscription), "AccountSubscription");

        public static ForbiddenReason Other = new ForbiddenReason(nameof(Other), "Other");


    }

    public sealed class ForbiddenReasons : Enumeration<ForbiddenReason>
    {
        private ForbiddenReasons(IEnumerable<ForbiddenReason> values) : base(values)
        {
        }

        /// <summary>
        /// Order differs from the field order, with ConcurrentStreaming after AccountSubscription;
        /// a new reason must be listed here as well to appear in Values.
        /// </summary>
        public static ForbiddenReasons Values { get; } = new ForbiddenReasons(new[]
        {
            ForbiddenReason.Geolocation,
            ForbiddenReason.GeoCoordinatesNeeded,
            ForbiddenReason.DeviceRegistration,
            ForbiddenReason.AccountAuthorization,
            ForbiddenReason.DeviceAuthorization,
            ForbiddenReason.AccountSubscription,
            ForbiddenReason.ConcurrentStreaming,
            ForbiddenReason.Other
        });
    }

    public class ForbiddenResponse
    {
        /// <summary>
        /// traceId defaults to an empty string and is not checked, so an explicit null is stored as
        /// given.
        /// </summary>
        public ForbiddenResponse(ForbiddenReason reason, string detailMessage, string traceId = "")
        {
            Reason = reason ?? throw new ArgumentNullException(nameof(reason));
            // An empty detail message is accepted; only null is rejected.
            DetailMessage = detailMessage ?? throw new ArgumentNullException(nameof(detailMessage));
            TraceId = traceId;
        }

        public ForbiddenReason Reason { get; }

        public string DetailMessage { get; }

        public string TraceId { get; }
    }
}
