/*
 * Builds a ContentStatus from one JSON object of the form
 * {"itemType":…,"itemId":…,"action":…,"reason":{"code":…,"message":…}}. The itemType, action and
 * code strings are matched against the known Values of ItemType, Action and Code, while itemId and
 * message are used as they are.
 */
using System;
using System.Linq;
using Bellelin.Core.Serialization;
using SELTEREL.JSON;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;
using Action = Bellelin.TV.DownloadToGo.SDK.Synchronizer.Action;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.Synchronizer
{
	internal class ContentStatusJsonSerializer : BaseSerializer<ContentStatus, IJsonValue>
	{
		protected override ContentStatus Deserialize(IJsonValue source)
		{
			if (source == null)
			{
				throw new ArgumentNullException(nameof(source));
			}

			// A null source raises ArgumentNullException, while an array, string or any other
			// non-object value raises InvalidOperationException.
			if (source.ValueType != JsonValueType.Object)
			{
				throw new InvalidOperationException(nameof(source));
			}

			var jsonObject = source.GetObject();
			var jsonItemType = jsonObject.Properties[Keys.ItemType].GetString();
			var jsonItemId = jsonObject.Properties[Keys.ItemId].GetString();
			var jsonAction = jsonObject.Properties[Keys.Action].GetString();
			var jsonReason = jsonObject.Properties[Keys.Reason].GetObject();

			var action = ParseJsonAction(jsonAction);
			var reason = ParseJsonReason(jsonReason);

			// First throws InvalidOperationException when no known ItemType has a matching Value,
			// so an unrecognized item type fails the whole call; the same holds for an unknown
			// action or reason code.
			return new ContentStatus(ItemType.Values.First(c => c.Value == jsonItemType), new ItemId(jsonItemId), action, reason);
		}

		static Action ParseJsonAction(string jsonValue)
		{
			return Action.Values.First(c => c.Value == jsonValue);
		}

		static Reason ParseJsonReason(JsonObject jsonObject)
		{
			var code = jsonObject.Properties[Keys.Code].GetString();
			var message = jsonObject.Properties[Keys.Message].GetString();

			return new Reason(Code.Values.First(c => c.Value == code), message);
		}

		protected override IJsonValue Serialize(ContentStatus instance)
		{
			throw new NotImplementedException();
		}
	}
}
