/*
 * Reads a geolocation-check failure body, a JSON object with reason and message strings, into a
 * GetDownloadUrlGeoLocationCheckFailedErrorResponse; writing one is not supported.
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
	internal class GeoLocationResponseJsonSerializer : BaseSerializer<GetDownloadUrlGeoLocationCheckFailedErrorResponse, IJsonValue>
    {
		// One-way serializer: only Deserialize is used; the other direction is not supported.
		protected override IJsonValue Serialize(GetDownloadUrlGeoLocationCheckFailedErrorResponse instance) => throw new NotSupportedException();

		protected override GetDownloadUrlGeoLocationCheckFailedErrorResponse Deserialize(IJsonValue source)
		{
			if (source == null) 
			{
				throw new ArgumentNullException(nameof(source));
			}

			// Anything other than a JSON object, such as an array or a bare string, is refused
			// before any property is read.
			if (source.ValueType != JsonValueType.Object)
			{
				throw new InvalidOperationException(nameof(source));
			}

			var jsonContentQuota = source.GetObject();
			var jsonReason = jsonContentQuota.Properties[Keys.Reason].GetString();
			var jsonMessage = jsonContentQuota.Properties[Keys.Message].GetString();

			// The reason text is compared with == against each known GeoLocationReason Value and
			// the first equal one is kept; a reason that matches none makes First throw
			// InvalidOperationException.
			return new GetDownloadUrlGeoLocationCheckFailedErrorResponse(GetDownloadUrlGeoLocationCheckFailedErrorResponse.GeoLocationReason.Values.First(r => r.Value == jsonReason), jsonMessage);
		}
	}
}
