/*
 * Writes an ItemType to JSON as a plain string containing its Value, the same form
 * ContentStatusJsonSerializer matches against ItemType.Values when reading; null throws
 * ArgumentNullException.
 */
using System;
using Bellelin.Core.Serialization;
using SELTEREL.JSON;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.Synchronizer
{
	internal class ItemTypeJsonSerializer : BaseSerializer<ItemType, IJsonValue>
	{
		protected override ItemType Deserialize(IJsonValue serialized)
		{
			throw new NotImplementedException();
		}

		protected override IJsonValue Serialize(ItemType instance)
		{
			if (instance == null)
			{
				throw new ArgumentNullException(nameof(instance));
			}

			return JsonValue.CreateStringValue(instance.Value);
		}
	}
}
