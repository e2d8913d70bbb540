/*
 * Reads a not-found error body, a JSON object with reason and message strings, into a
 * GetDownloadUrlNotFoundErrorResponse; writing one is not supported.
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
	internal class NotFoundResponseJsonSerializer : BaseSerializer<GetDownloadUrlNotFoundErrorResponse, IJsonValue>
    {
		// One-way serializer: only Deserialize is used; the other direction is not supported.
		protected override IJsonValue Serialize(GetDownloadUrlNotFoundErrorResponse instance) => throw new NotSupportedException();

		protected override GetDownloadUrlNotFoundErrorResponse Deserialize(IJsonValue source)
		{
			// A null body throws ArgumentNullException and a non-object body throws
			// InvalidOperationException, so the property reads below always work on an object.
			if (source == null) 
			{
				throw new ArgumentNullException(nameof(source));
			}

			if (source.ValueType != JsonValueType.Object)
			{
				throw new InvalidOperationException(nameof(source));
			}

			var jsonContentQuota = source.GetObject();
			var jsonReason = jsonContentQuota.Properties[Keys.Reason].GetString();
			var jsonMessage = jsonContentQuota.Properties[Keys.Message].GetString();

			// The first NotFoundReason whose Value equals the reason text is used; with no match,
			// First throws InvalidOperationException.
			return new GetDownloadUrlNotFoundErrorResponse(GetDownloadUrlNotFoundErrorResponse.NotFoundReason.Values.First(r => r.Value == jsonReason), jsonMessage);
		}
	}
}
