/*
 * ChannelDisplayNumber pairs a channel id with a display number and reads and writes itself as a
 * two-key JSON object. ChannelsDisplayOrder holds a language and an ordered list of channel ids.
 * It can only be built inside this assembly, and its setters are private.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel {
	
	using SELTEREL.JSON;
	using Bellelin.Core.Identification;
	using Selberio.Core;
	using System;

	public class ChannelDisplayNumber : IChannelDisplayNumber, ISerializable<IJsonValue> {

		public string ChannelId { get; set; }
		public int DisplayNumber { get; set; }

		public IJsonValue Serialize() {

			var jsonObject = SELTEREL.JSON.JsonObject.CreateJsonObject();
			jsonObject.Properties.Add("channelId", JsonSerializer.SerializeValue(this.ChannelId));
			jsonObject.Properties.Add("displayNumber", JsonSerializer.SerializeValue(this.DisplayNumber));
			return jsonObject;

		}

		public void Deserialize(IJsonValue value) {

			var jsonObject = value == null ? null : value.GetObject();

			if (jsonObject == null) {
				throw new InvalidOperationException();
			}

			this.ChannelId = JsonSerializer.DeserializeStringValue(jsonObject.Properties["channelId"]);
			// The "displayNumber" key must hold a non-null number. The value is cast to Int32.
			this.DisplayNumber = (Int32)JsonSerializer.DeserializeNumberValue(jsonObject.Properties["displayNumber"]).Value;

		}


	}

	

	public class ChannelsDisplayOrder {

		public Selberio.Core.Language Language {
			get { return _Language; }
			private set { _Language = value; }
		}

		public List<string> ChannelIds {
			get { return _ChannelIds; }
			private set { _ChannelIds = value; }
		}

		Selberio.Core.Language _Language;
		List<string> _ChannelIds;

		/// <summary>
		/// The list is stored as given, not copied, so changes made by the caller show through
		/// ChannelIds.
		/// </summary>
		internal ChannelsDisplayOrder(Selberio.Core.Language language, List<string> channelIds) {

			this._Language = language;
			this._ChannelIds = channelIds;

		}

	}
}
