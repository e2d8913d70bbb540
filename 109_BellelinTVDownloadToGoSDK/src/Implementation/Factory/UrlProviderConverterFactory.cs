using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Conversion.Http.UrlProvider;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UrlProvider;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using System;
using SELTEREL.JSON;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Factory
{
    /// <summary>
    /// A factory that can provide you instances of <see cref="IConverter{TSource,TTarget}"/>. This internal factory
    /// gives access to all converters required by the module API.
    /// </summary>
    internal static class UrlProviderConverterFactory
    {
        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="ItemType"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<ItemType, IJsonValue> ItemTypeJsonSerializer
        {
            get { return _LazyItemTypeJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="ItemId"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<ItemId, IJsonValue> ItemIdJsonSerializer
        {
            get { return _LazyItemIdJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="OwnerType"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<OwnerType, IJsonValue> OwnerTypeJsonSerializer
        {
            get { return _LazyOwnerTypeJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="OwnerId"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<OwnerId, IJsonValue> OwnerIdJsonSerializer
        {
            get { return _LazyOwnerIdJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="DeviceId"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<DeviceId, IJsonValue> DeviceIdJsonSerializer
        {
            get { return _LazyDeviceIdJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="Latitude"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<Latitude, IJsonValue> LatitudeJsonSerializer
        {
            get { return _LazyLatitudeJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="Longitude"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<Longitude, IJsonValue> LongitudeJsonSerializer
        {
            get { return _LazyLongitudeJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="Geolocation"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<Geolocation, IJsonValue> GeolocationJsonSerializer
        {
            get { return _LazyGeolocationJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="Playout"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<Playout, IJsonValue> PlayoutJsonSerializer
        {
            get { return _LazyPlayoutJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="ReservationWithoutId"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<ReservationWithoutId, IJsonValue> ReservationWithoutIdJsonSerializer
        {
            get { return _LazyReservationWithoutIdJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="GetDownloadUrlRequest"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<GetDownloadUrlRequest, IJsonValue> GetDownloadUrlRequestJsonSerializer
        {
            get { return _LazyGetDownloadUrlRequestJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="GetDownloadUrlResponseContent"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<GetDownloadUrlResponseContent, IJsonValue> GetDownloadUrlSuccessResponseContentJsonSerializer
        {
            get { return _LazyGetDownloadUrlSuccessResponseContentJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="GetDownloadUrlGeoLocationCheckFailedErrorResponse"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<GetDownloadUrlGeoLocationCheckFailedErrorResponse, IJsonValue> GeoLocationResponseJsonSerializer
        {
            get { return _LazyGeoLocationResponseJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="GetDownloadUrlNotFoundErrorResponse"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<GetDownloadUrlNotFoundErrorResponse, IJsonValue> NotFoundResponseJsonSerializer
        {
            get { return _LazyNotFoundResponseJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="ISerializer{T}"/> the JSON serializer for <see cref="GetDownloadUrlConcurrentQuotaExceededErrorResponse"/>. Created only once (lazy).
        /// </summary>
        internal static ISerializer<GetDownloadUrlConcurrentQuotaExceededErrorResponse, IJsonValue> QuotaExceededResponseJsonSerializer
        {
            get { return _LazyQuotaExceededResponseJsonSerializer.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="IConverter{TSource, TTarget}"/> that converts a <see cref="HttpResponse"/> to <see cref="GetDownloadUrlResponse"/>. Created only once (lazy).
        /// </summary>
        internal static IConverter<HttpResponse, GetDownloadUrlResponse> HttpResponseToUrlProviderResponseConverter
        {
            get { return _LazyHttpResponseToUrlProviderResponseConverter.Value; }
        }

        /// <summary>
        /// Gets an instance of <see cref="IConverter{TSource, TTarget}"/> that converts a <see cref="HttpResponse"/> to <see cref="RetryAfter"/>. Created only once (lazy).
        /// </summary>
        internal static IConverter<HttpResponse, RetryAfter> HttpResponseToRetryAfterConverter
        {
            get { return _LazyHttpResponseToRetryAfterConverter.Value; }
        }

        /// <summary>
        /// Lazy instances built with only a thread-safety mode create their value through the
        /// type's public parameterless constructor, so this serializer and the others declared this
        /// way must keep one. ExecutionAndPublication lets only one thread run the factory, so
        /// every caller sees the same instance.
        /// </summary>
        private static readonly Lazy<ItemTypeJsonSerializer> _LazyItemTypeJsonSerializer = new Lazy<ItemTypeJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<ItemIdJsonSerializer> _LazyItemIdJsonSerializer = new Lazy<ItemIdJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<OwnerTypeJsonSerializer> _LazyOwnerTypeJsonSerializer = new Lazy<OwnerTypeJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<OwnerIdJsonSerializer> _LazyOwnerIdJsonSerializer = new Lazy<OwnerIdJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<DeviceIdJsonSerializer> _LazyDeviceIdJsonSerializer = new Lazy<DeviceIdJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<LatitudeJsonSerializer> _LazyLatitudeJsonSerializer = new Lazy<LatitudeJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<LongitudeJsonSerializer> _LazyLongitudeJsonSerializer = new Lazy<LongitudeJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// The factory delegate reads the public properties, not the Lazy fields, so building the
        /// geolocation serializer first forces the longitude and latitude serializers to be
        /// created. The shared instances are passed in, not fresh copies.
        /// </summary>
        private static readonly Lazy<GeolocationJsonSerializer> _LazyGeolocationJsonSerializer = new Lazy<GeolocationJsonSerializer>(() => new GeolocationJsonSerializer(LongitudeJsonSerializer, LatitudeJsonSerializer), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// Building this serializer pulls in the device id serializer and the geolocation
        /// serializer, and through it the longitude and latitude serializers, so the first access
        /// to PlayoutJsonSerializer can create up to four objects.
        /// </summary>
        private static readonly Lazy<PlayoutJsonSerializer> _LazyPlayoutJsonSerializer = new Lazy<PlayoutJsonSerializer>(() => new PlayoutJsonSerializer(DeviceIdJsonSerializer, GeolocationJsonSerializer), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<ReservationWithoutIdJsonSerializer> _LazyReservationWithoutIdJsonSerializer = new Lazy<ReservationWithoutIdJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// This is the deepest chain in the factory: the request serializer needs five serializers,
        /// and the playout one needs more below it. A dependency that reached back to this property
        /// would make the lazy value ask for itself while it is being created, which Lazy reports
        /// with an InvalidOperationException.
        /// </summary>
        private static readonly Lazy<GetDownloadUrlRequestJsonSerializer> _LazyGetDownloadUrlRequestJsonSerializer = new Lazy<GetDownloadUrlRequestJsonSerializer>(() => new GetDownloadUrlRequestJsonSerializer(ItemTypeJsonSerializer, ItemIdJsonSerializer, OwnerIdJsonSerializer, OwnerTypeJsonSerializer, PlayoutJsonSerializer), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<GetDownloadUrlSuccessResponseContentJsonSerializer> _LazyGetDownloadUrlSuccessResponseContentJsonSerializer = new Lazy<GetDownloadUrlSuccessResponseContentJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<GeoLocationResponseJsonSerializer> _LazyGeoLocationResponseJsonSerializer = new Lazy<GeoLocationResponseJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<NotFoundResponseJsonSerializer> _LazyNotFoundResponseJsonSerializer = new Lazy<NotFoundResponseJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// The quota-exceeded error content holds reservations without ids, so this serializer
        /// reuses the shared ReservationWithoutId serializer. That instance belongs to this factory
        /// and is a separate object from the one in UsageTrackerConverterFactory.
        /// </summary>
        private static readonly Lazy<QuotaExceededResponseJsonSerializer> _LazyQuotaExceededResponseJsonSerializer = new Lazy<QuotaExceededResponseJsonSerializer>(() => new QuotaExceededResponseJsonSerializer(ReservationWithoutIdJsonSerializer), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// This field is declared before the retry-after field that its delegate uses, but static
        /// initializers run in textual order only when the fields are set. The delegate runs later,
        /// on first access, when every field is already assigned, so reordering these declarations
        /// is safe only while the delegates stay lazy.
        /// </summary>
        private static readonly Lazy<HttpResponseToUrlProviderResponseConverter> _LazyHttpResponseToUrlProviderResponseConverter = new Lazy<HttpResponseToUrlProviderResponseConverter>(() => new HttpResponseToUrlProviderResponseConverter(GetDownloadUrlSuccessResponseContentJsonSerializer, NotFoundResponseJsonSerializer, GeoLocationResponseJsonSerializer, QuotaExceededResponseJsonSerializer, HttpResponseToRetryAfterConverter), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<HttpResponseToRetryAfterConverter> _LazyHttpResponseToRetryAfterConverter = new Lazy<HttpResponseToRetryAfterConverter>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
    }
}
