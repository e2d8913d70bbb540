/*
 * Writes an ItemId to JSON as a bare string holding its Value, so an id whose Value is "abc"
 * becomes the JSON string "abc"; a null id throws ArgumentNullException.
 */
using System;
using Bellelin.Core.Serialization;
using SELTEREL.JSON;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.Synchronizer
{
	internal class ItemIdJsonSerializer : BaseSerializer<ItemId, IJsonValue>
	{
		protected override ItemId Deserialize(IJsonValue serialized)
		{
			throw new NotImplementedException();
		}

		protected override IJsonValue Serialize(ItemId instance)
		{
			if (instance == null)
			{
				throw new ArgumentNullException(nameof(instance));
			}

			return JsonValue.CreateStringValue(instance.Value);
		}
	}
}
