/*
 * Holds one shared, lazily built instance of each JSON serializer and HTTP response converter used
 * for synchronizer traffic. Each property returns the Value of a Lazy field, so an instance is
 * made on first access and reused afterwards. Composite serializers and converters get their parts
 * through these same properties, so asking for one builds its dependencies on demand.
 * ExecutionAndPublication lets only one thread run each factory, and a factory that throws caches
 * that exception for later accesses.
 */
using System;
using System.Collections.Generic;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Conversion.Http.Synchronizer;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.Synchronizer;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Factory
{
    internal static class SynchronizerConverterFactory
    {
        internal static ISerializer<ItemId, IJsonValue> ItemIdJsonSerializer => _LazyItemIdJsonSerializer.Value;
        internal static ISerializer<ItemType, IJsonValue> ItemTypeJsonSerializer => _LazyItemTypeJsonSerializer.Value;
        internal static ISerializer<ContentStatus, IJsonValue> ContentStatusJsonSerializer => _LazyContentStatusJsonSerializer.Value;
        internal static ISerializer<Content, IJsonValue> ContentJsonSerializer => _LazyContentJsonSerializer.Value;
        /// <summary>
        /// Exposed under the response name but backed by a serializer of content status sequences
        /// that wraps ContentStatusJsonSerializer.
        /// </summary>
        internal static ISerializer<IEnumerable<ContentStatus>, IJsonValue> SynchronizerSuccessResponseJsonSerializer => _LazySynchronizerSuccessResponseJsonSerializer.Value;
        internal static ISerializer<SynchronizerRequest, IJsonValue> SynchronizerRequestJsonSerializer => _LazySynchronizerRequestJsonSerializer.Value;
        internal static IConverter<HttpResponse, SynchronizeContentsResponse> HttpResponseToSynchronizeContentsResponseConverter => _LazyHttpResponseToSynchronizeContentsResponseConverter.Value;
        internal static IConverter<HttpResponse, ExponentialBackoff> HttpResponseToExponentialBackoffConverter => _LazyHttpResponseToExponentialBackoffConverter.Value;

        /// <summary>
        /// Lazies without a factory build their type through its parameterless constructor.
        /// </summary>
        private static readonly Lazy<ItemIdJsonSerializer> _LazyItemIdJsonSerializer = new Lazy<ItemIdJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<ItemTypeJsonSerializer> _LazyItemTypeJsonSerializer = new Lazy<ItemTypeJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<ContentStatusJsonSerializer> _LazyContentStatusJsonSerializer = new Lazy<ContentStatusJsonSerializer>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// ContentJsonSerializer needs the item id and item type serializers, and
        /// SynchronizerRequestJsonSerializer needs ContentJsonSerializer, so the first request
        /// serializer access builds all three.
        /// </summary>
        private static readonly Lazy<ContentJsonSerializer> _LazyContentJsonSerializer = new Lazy<ContentJsonSerializer>(() => new ContentJsonSerializer(ItemIdJsonSerializer, ItemTypeJsonSerializer), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<ContentStatussesJsonSerializer> _LazySynchronizerSuccessResponseJsonSerializer = new Lazy<ContentStatussesJsonSerializer>(() => new ContentStatussesJsonSerializer(ContentStatusJsonSerializer), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<SynchronizerRequestJsonSerializer> _LazySynchronizerRequestJsonSerializer = new Lazy<SynchronizerRequestJsonSerializer>(() => new SynchronizerRequestJsonSerializer(ContentJsonSerializer), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// The factory reads HttpResponseToExponentialBackoffConverter, whose field is declared
        /// below. This works because the lambda runs only on the first Value access, after every
        /// static field initializer has run. Reading that field directly in an initializer here
        /// would see null.
        /// </summary>
        private static readonly Lazy<HttpResponseToSynchronizeContentsResponseConverter> _LazyHttpResponseToSynchronizeContentsResponseConverter = new Lazy<HttpResponseToSynchronizeContentsResponseConverter>(() => new HttpResponseToSynchronizeContentsResponseConverter(SynchronizerSuccessResponseJsonSerializer, HttpResponseToExponentialBackoffConverter), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<HttpResponseToExponentialBackoffConverter> _LazyHttpResponseToExponentialBackoffConverter = new Lazy<HttpResponseToExponentialBackoffConverter>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
    }
}
