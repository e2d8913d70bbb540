/*
 * Serializes a SynchronizerRequest into a JSON object with a single contents array, converting
 * each Content through the injected content serializer in the request's order.
 */
using System;
using System.Linq;
using Bellelin.Core.Serialization;
using SELTEREL.JSON;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.Synchronizer
{
	internal class SynchronizerRequestJsonSerializer : BaseSerializer<SynchronizerRequest, IJsonValue>
	{
		private readonly ISerializer<Content, IJsonValue> _ContentJsonSerializer;

		public SynchronizerRequestJsonSerializer(ISerializer<Content, IJsonValue> contentJsonSerializer)
		{
			_ContentJsonSerializer = contentJsonSerializer ?? throw new ArgumentNullException(nameof(contentJsonSerializer));
		}

		protected override SynchronizerRequest Deserialize(IJsonValue serialized)
		{
			throw new NotImplementedException();
		}

		protected override IJsonValue Serialize(SynchronizerRequest instance)
		{
			if (instance == null)
			{
				throw new ArgumentNullException(nameof(instance));
			}

			var jsonObject = JsonObject.CreateJsonObject();
			// ToList converts all contents before the array is built, so a failing item aborts
			// serialization before the contents key is added; a request with no contents gives
			// "contents":[].
			var contentArray = new JsonArray(instance.Contents.Select(c => _ContentJsonSerializer.Serialize(c)).ToList());
			jsonObject.Properties.Add(Keys.Contents, contentArray);

			return jsonObject;
		}
	}
}
