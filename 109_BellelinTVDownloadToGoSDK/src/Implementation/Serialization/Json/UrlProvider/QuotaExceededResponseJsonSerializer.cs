/*
 * Reads the body returned when a download URL is refused for concurrent quota: a JSON object
 * holding a content quota and a global quota. Each quota object gives an exceeded flag, a numeric
 * limit and an array of reservations, and both are parsed the same way, with every array entry
 * handed to the one injected ReservationWithoutId serializer. Writing this response back to JSON
 * is not supported.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Linq;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using SELTEREL.JSON;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UrlProvider
{
	[ExcludeFromCodeCoverage]
	internal class QuotaExceededResponseJsonSerializer : BaseSerializer<GetDownloadUrlConcurrentQuotaExceededErrorResponse, IJsonValue>
	{
		/// <summary>
		/// Shared by both quota readers; only the constructor assigns it, and it refuses null.
		/// </summary>
		private ISerializer<ReservationWithoutId, IJsonValue> _ReservationWithoutIdJsonSerializer;

		public QuotaExceededResponseJsonSerializer(ISerializer<ReservationWithoutId, IJsonValue> reservationWithoutIdJsonSerializer)
		{
			_ReservationWithoutIdJsonSerializer = reservationWithoutIdJsonSerializer ?? throw new ArgumentNullException(nameof(reservationWithoutIdJsonSerializer));
		 
			Contract.Ensures(_ReservationWithoutIdJsonSerializer != null);
		}

		// One-way serializer: only Deserialize is used; the other direction is not supported.
		protected override IJsonValue Serialize(GetDownloadUrlConcurrentQuotaExceededErrorResponse instance) => throw new NotSupportedException();

		protected override GetDownloadUrlConcurrentQuotaExceededErrorResponse Deserialize(IJsonValue source)
		{
			if (source == null) 
			{
				throw new ArgumentNullException(nameof(source));
			}

			if (source.ValueType != JsonValueType.Object)
			{
				throw new InvalidOperationException(nameof(source));
			}

			var jsonResponse = source.GetObject();
			var jsonContentQuota = jsonResponse.Properties[Keys.ContentQuota].GetObject();
			var jsonGlobalQuota = jsonResponse.Properties[Keys.GlobalQuota].GetObject();
			// Both quota objects are fetched first; a malformed reservation in the content quota
			// then throws before any global reservation is read.
			var contentQuota = DeserializeContentQuota(jsonContentQuota, _ReservationWithoutIdJsonSerializer);
			var globalQuota = DeserializeGlobalQuota(jsonGlobalQuota, _ReservationWithoutIdJsonSerializer);
			
			return new GetDownloadUrlConcurrentQuotaExceededErrorResponse(contentQuota, globalQuota);
		}

		private static ContentQuota DeserializeContentQuota(JsonObject jsoncontentQuota, ISerializer<ReservationWithoutId, IJsonValue> reservationWithoutIdJsonSerializer)
		{
			var exceeded = jsoncontentQuota.Properties[Keys.Exceeded].GetBoolean();
			// The JSON number is cast to int and wrapped in Limit, so a limit of 5 becomes new
			// Limit(5).
			var limit = (int)jsoncontentQuota.Properties[Keys.Limit].GetNumber();
			// Reservations keep their array order, and ToList runs the child serializer on each
			// entry right away; an array of three objects gives a list of three, an empty array an
			// empty list.
			var reservations = jsoncontentQuota.Properties[Keys.Reservations].GetArray().Values.Select(reservation => reservationWithoutIdJsonSerializer.Deserialize(reservation)).ToList();
			
			return new ContentQuota(exceeded, new Limit(limit), reservations);
		}

		private static GlobalQuota DeserializeGlobalQuota(JsonObject jsonGlobalQuota, ISerializer<ReservationWithoutId, IJsonValue> reservationWithoutIdJsonSerializer)
		{
			var exceeded = jsonGlobalQuota.Properties[Keys.Exceeded].GetBoolean();
			var limit = (int)jsonGlobalQuota.Properties[Keys.Limit].GetNumber();
			var reservations = jsonGlobalQuota.Properties[Keys.Reservations].GetArray().Values.Select(reservation => reservationWithoutIdJsonSerializer.Deserialize(reservation)).ToList();
			return new GlobalQuota(exceeded, new Limit(limit), reservations);
		}
	}
}
