/*
 * Turns a DeviceId into a bare JSON string holding its Value, for outgoing requests; reading one
 * back from JSON is not supported.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using SELTEREL.JSON;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UrlProvider
{
	[ExcludeFromCodeCoverage]
	internal class DeviceIdJsonSerializer : BaseSerializer<DeviceId, IJsonValue>
    {
		// One-way serializer: only Serialize is used; the other direction is not supported.
		protected override DeviceId Deserialize(IJsonValue serialized) => throw new NotSupportedException();

		protected override IJsonValue Serialize(DeviceId instance)
		{
			// A null DeviceId is rejected here rather than written out as a JSON null.
			if (instance == null)
			{
				throw new ArgumentNullException(nameof(instance));
			}

			return JsonValue.CreateStringValue(instance.Value);
		}
	}
}
