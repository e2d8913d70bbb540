/*
 * Deserializes a JSON array of content statuses by handing each element to the injected
 * single-status serializer and collecting the results in array order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Serialization;
using SELTEREL.JSON;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.Synchronizer
{
	internal class ContentStatussesJsonSerializer : BaseSerializer<IEnumerable<ContentStatus>, IJsonValue>
	{
		private ISerializer<ContentStatus, IJsonValue> _ContentStatusJsonSerializer;

		public ContentStatussesJsonSerializer(ISerializer<ContentStatus, IJsonValue> contentStatusJsonSerializer)
		{
			// The element serializer is required, so a null dependency fails at construction
			// instead of on the first array.
			_ContentStatusJsonSerializer = contentStatusJsonSerializer ?? throw new ArgumentNullException(nameof(contentStatusJsonSerializer));
		}

		protected override IEnumerable<ContentStatus> Deserialize(IJsonValue source)
		{
			if (source == null)
			{
				throw new ArgumentNullException(nameof(source));
			}

			if (source.ValueType != JsonValueType.Array)
			{
				throw new InvalidOperationException(nameof(source));
			}

			// ToList runs every element conversion now, so a bad element throws inside this call
			// rather than during later enumeration; an empty array yields an empty list.
			return source.GetArray().Values.Select(c => _ContentStatusJsonSerializer.Deserialize(c)).ToList();
		}

		protected override IJsonValue Serialize(IEnumerable<ContentStatus> instance)
		{
			throw new NotImplementedException();
		}
	}
}
