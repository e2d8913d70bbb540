using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Conversion.Http.UsageTracker;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UsageTracker;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using System;
using System.Collections.Generic;
using SELTEREL.JSON;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Factory
{
    /// <summary>
    /// A factory that can provide you instances of <see cref="IConverter{TSource,TTarget}"/>. This internal factory
    /// gives access to all converters required by the module API.
    /// </summary>
    internal static class UsageTrackerConverterFactory
    {
        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for a collection of <see cref="PatchStatusResult"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<IEnumerable<PatchStatusResult>, IJsonValue> PatchStatusResultsJsonSerializer
        {
            get { return _LazyPatchStatusResultsJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="Reservation"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<Reservation, IJsonValue> ReservationJsonSerializer
        {
            get { return _LazyReservationJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="ReservationWithoutId"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<ReservationWithoutId, IJsonValue> ReservationWithoutIdJsonSerializer
        {
            get { return _LazyReservationWithoutIdJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="ReservationId"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<ReservationId, IJsonValue> ReservationIdJsonSerializer
        {
            get { return _LazyReservationIdJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="WatchStatus"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<WatchStatus, IJsonValue> WatchStatusJsonSerializer
        {
            get { return _LazyWatchStatusJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="ContentStatus"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<ContentStatus, IJsonValue> ContentStatusJsonSerializer
        {
            get { return _LazyContentStatusJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="ReservationStatus"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<ReservationStatus, IJsonValue> ReservationStatusJsonSerializer
        {
            get { return _LazyReservationStatusJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="UpdateReservationsForDeviceRequest"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<UpdateReservationsForDeviceRequest, IJsonValue> UpdateReservationsForDeviceRequestJsonSerializer
        {
            get { return _LazyUpdateReservationsForDeviceRequestJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="IConverter{TSource, TTarget}"/> that converts a <see cref="HttpResponse"/> to <see cref="GetAllAccountReservationsResponse"/>. Created only once (lazy).
        /// </summary>
        internal static IConverter<HttpResponse, GetAllAccountReservationsResponse> HttpResponseToGetAllAccountReservationsResponseConverter
        {
            get { return _LazyHttpResponseToGetAllAccountReservationsResponseConverter.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="IConverter{TSource, TTarget}"/> that converts a <see cref="HttpResponse"/> to <see cref="GetAllDeviceReservationsResponse"/>. Created only once (lazy).
        /// </summary>
        internal static IConverter<HttpResponse, GetAllDeviceReservationsResponse> HttpResponseToGetAllDeviceReservationsResponseConverter
        {
            get { return _LazyHttpResponseToGetAllDeviceReservationsResponseConverter.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="IConverter{TSource, TTarget}"/> that converts a <see cref="HttpResponse"/> to <see cref="UpdateReservationsForDeviceResponse"/>. Created only once (lazy).
        /// </summary>
        internal static IConverter<HttpResponse, UpdateReservationsForDeviceResponse> HttpResponseToUpdateReservationsForDeviceResponseConverter
        {
            get { return _LazyHttpResponseToUpdateReservationsForDeviceResponseConverter.Value; }
        }

        private static readonly Lazy<PatchStatusResultsJsonSerializer> _LazyPatchStatusResultsJsonSerializer = new Lazy<PatchStatusResultsJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<ReservationJsonSerializer> _LazyReservationJsonSerializer = new Lazy<ReservationJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<ReservationWithoutIdJsonSerializer> _LazyReservationWithoutIdJsonSerializer = new Lazy<ReservationWithoutIdJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<ReservationIdJsonSerializer> _LazyReservationIdJsonSerializer = new Lazy<ReservationIdJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<WatchStatusJsonSerializer> _LazyWatchStatusJsonSerializer = new Lazy<WatchStatusJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<ContentStatusJsonSerializer> _LazyContentStatusJsonSerializer = new Lazy<ContentStatusJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// The reservation status serializer is built from the id, watch status and content status
        /// serializers. Each of those uses its default constructor, so they can be created in any
        /// order.
        /// </summary>
        private static readonly Lazy<ReservationStatusJsonSerializer> _LazyReservationStatusJsonSerializer = new Lazy<ReservationStatusJsonSerializer>(() => new ReservationStatusJsonSerializer(ReservationIdJsonSerializer, WatchStatusJsonSerializer, ContentStatusJsonSerializer), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// Creating the update request serializer creates the reservation status serializer first,
        /// and through it the three serializers it depends on.
        /// </summary>
        private static readonly Lazy<UpdateReservationsForDeviceRequestJsonSerializer> _LazyUpdateReservationsForDeviceRequestJsonSerializer = new Lazy<UpdateReservationsForDeviceRequestJsonSerializer>(() => new UpdateReservationsForDeviceRequestJsonSerializer(ReservationStatusJsonSerializer), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// The account-wide listing is read with the serializer for reservations without an id. The
        /// device listing below uses the one for full reservations. Swapping the two would parse
        /// the wrong shape.
        /// </summary>
        private static readonly Lazy<HttpResponseToGetAllAccountReservationsResponseConverter> _LazyHttpResponseToGetAllAccountReservationsResponseConverter = new Lazy<HttpResponseToGetAllAccountReservationsResponseConverter>(() => new HttpResponseToGetAllAccountReservationsResponseConverter(ReservationWithoutIdJsonSerializer), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<HttpResponseToGetAllDeviceReservationsResponseConverter> _LazyHttpResponseToGetAllDeviceReservationsResponseConverter = new Lazy<HttpResponseToGetAllDeviceReservationsResponseConverter>(() => new HttpResponseToGetAllDeviceReservationsResponseConverter(ReservationJsonSerializer), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// The update response is read as a collection of patch results, one for each reservation
        /// status sent.
        /// </summary>
        private static readonly Lazy<HttpResponseToUpdateReservationsForDeviceResponseConverter> _LazyHttpResponseToUpdateReservationsForDeviceResponseConverter = new Lazy<HttpResponseToUpdateReservationsForDeviceResponseConverter>(() => new HttpResponseToUpdateReservationsForDeviceResponseConverter(PatchStatusResultsJsonSerializer), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
    }
}
