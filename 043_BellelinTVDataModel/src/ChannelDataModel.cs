/*
 * A TV channel record with flags, replay settings, type and subtype, categories and logo data,
 * plus its own JSON round trip. Serialize asks the base model for its JSON object and then appends
 * this class's fields. Deserialize lets the base read its fields first, then reads the same keys
 * back. Type and subtype are written as lookup strings and rebuilt by matching them against
 * ChannelType.Values and ChannelSubType.Values. Serialize and Deserialize must keep the same key
 * names, including the capitalised "SubTypeOfChannel", "CallLetters" and
 * "IsBabyContentWarningRequired".
 */
namespace Bellelin.TV.DataModel {

	using Selberio.Core;
	using SELTEREL.JSON;
	using System;
    using System.Collections.Generic;
    using System.Linq;
	using Bellelin.API;

	public class ChannelDataModel : BaseDataModel, IChannelDataModel, ISerializable<IJsonValue> {

		public ChannelDataModel(string id) : base(id) { }

		public string Name { get; set; }

        public string CallLetters { get; set; }

        public string Language { get; set; }

        public bool IsBroadcastEnabled { get; set; }

        public bool IsBroadcastOnTVEnabled { get; set; }

		public bool IsHDEnabled { get; set; }

		public bool IsNPVREnabled { get; set; }

		public bool IsSelberioChannel { get; set; }

		public string ScreenshotUrl { get; set; }

		public bool IsReplayEnabled { get; set; }

		public TimeSpan ReplayWindow { get; set; }

		public IChannelType TypeOfChannel { get; set; }
		[Obsolete("2018/11/07: Will be removed without any alternative.")]
		public IAiringDataModel CurrentAiringDataModel { get; set; }
		/// <summary>
		/// Ranks, ScreenshotUrl, LogoImageFileName, LogoImageSources and CurrentAiringDataModel are
		/// not in the JSON that Serialize builds, so they come back unset after a round trip.
		/// </summary>
		public List<IRank> Ranks { get; set; }

		public List<string> Categories { get; set; }

		public IChannelSubType SubTypeOfChannel { get; set; }

        public string LogoImageFileName { get; set; }

        public IReadOnlyCollection<ImageSource> LogoImageSources { get; set; }

        public bool? IsBabyContentWarningRequired { get; set; }

		public IJsonValue Serialize() {

			// If the base result is not a JsonObject, nothing is added and the method returns
			// null.
			JsonObject jsonObject = base.Serialize() as JsonObject;

			if (jsonObject != null)
			{

				jsonObject.Properties.Add("name", Selberio.Core.JsonSerializer.SerializeValue(this.Name));
				jsonObject.Properties.Add("language", Selberio.Core.JsonSerializer.SerializeValue(this.Language));
				jsonObject.Properties.Add("isBroadcastEnabled", Selberio.Core.JsonSerializer.SerializeValue(this.IsBroadcastEnabled));
				jsonObject.Properties.Add("isBroadcastOnTVEnabled", Selberio.Core.JsonSerializer.SerializeValue(this.IsBroadcastOnTVEnabled));
				jsonObject.Properties.Add("isHDEnabled", Selberio.Core.JsonSerializer.SerializeValue(this.IsHDEnabled));
				jsonObject.Properties.Add("isNPVREnabled", Selberio.Core.JsonSerializer.SerializeValue(this.IsNPVREnabled));
				jsonObject.Properties.Add("isSelberioChannel", Selberio.Core.JsonSerializer.SerializeValue(this.IsSelberioChannel));
				jsonObject.Properties.Add("isReplayEnabled", Selberio.Core.JsonSerializer.SerializeValue(this.IsReplayEnabled));
				// The window is stored as a tick count. For example, 7 days is written as
				// 6,048,000,000,000.
				jsonObject.Properties.Add("replayWindow", Selberio.Core.JsonSerializer.SerializeValue(this.ReplayWindow.Ticks));
				jsonObject.Properties.Add("categories", Selberio.Core.JsonSerializer.SerializeListOfValues(this.Categories));
				// The type is keyed by Id and the subtype by Name. Deserialize matches each on the
				// same member, so changing either side breaks loading.
				jsonObject.Properties.Add("typeOfChannel", Selberio.Core.JsonSerializer.SerializeValue(this.TypeOfChannel?.Id));
				jsonObject.Properties.Add("SubTypeOfChannel", Selberio.Core.JsonSerializer.SerializeValue(this.SubTypeOfChannel?.Name));
				jsonObject.Properties.Add("CallLetters", Selberio.Core.JsonSerializer.SerializeValue(this.CallLetters));
				jsonObject.Properties.Add("IsBabyContentWarningRequired", Selberio.Core.JsonSerializer.SerializeValue(this.IsBabyContentWarningRequired));

			}

			return jsonObject;

		}

		public void Deserialize(IJsonValue value) {

			// The base reads its own fields from the same value before this class reads its
			// fields.
			base.Deserialize(value);

			JsonObject jsonObject = value == null ? null : value.GetObject();

			if (jsonObject == null) {
				throw new InvalidOperationException();
			}

			this.Name = JsonSerializer.DeserializeStringValue(jsonObject.Properties["name"]);
			this.Language = JsonSerializer.DeserializeStringValue(jsonObject.Properties["language"]);
			// These keys must be present. Reading .Value on a null result throws
			// InvalidOperationException, so a stored null boolean fails to load.
			this.IsBroadcastEnabled = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isBroadcastEnabled"]).Value;
			this.IsBroadcastOnTVEnabled = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isBroadcastOnTVEnabled"]).Value;
			this.IsHDEnabled = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isHDEnabled"]).Value;
			this.IsNPVREnabled = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isNPVREnabled"]).Value;
			this.IsSelberioChannel = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isSelberioChannel"]).Value;
			this.IsReplayEnabled = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isReplayEnabled"]).Value;
			// The number is cast to Int64 ticks, the reverse of the ReplayWindow.Ticks write in
			// Serialize.
			this.ReplayWindow = new TimeSpan((Int64)JsonSerializer.DeserializeNumberValue(jsonObject.Properties["replayWindow"]).Value);
			// The cast requires the returned object to be a List<string>. Any other collection
			// type throws InvalidCastException.
			this.Categories = (List<string>)Selberio.Core.JsonSerializer.DeserializeListOfStringValues(jsonObject.Properties["categories"]);

			// The keys from here on may be absent. When one is missing, the property keeps its
			// current value.
			if (jsonObject.Properties.ContainsKey("CallLetters"))
			{
				this.CallLetters = Selberio.Core.JsonSerializer.DeserializeStringValue(jsonObject.Properties["CallLetters"]);
			}

			if (jsonObject.Properties.ContainsKey("typeOfChannel"))
			{
				// A stored null gives a null type.
				string id = JsonSerializer.DeserializeStringValue(jsonObject.Properties["typeOfChannel"]);
				// An id that matches no ChannelType value gives a null type.
				this.TypeOfChannel = ChannelType.Values.FirstOrDefault(i => i.Id == id);
			}

			if (jsonObject.Properties.ContainsKey("SubTypeOfChannel"))
			{
				string name = JsonSerializer.DeserializeStringValue(jsonObject.Properties["SubTypeOfChannel"]);
				this.SubTypeOfChannel = ChannelSubType.Values.FirstOrDefault(cst => cst.Name == name);
			}

			if (jsonObject.Properties.ContainsKey("IsBabyContentWarningRequired"))
			{
				// The nullable result is kept as is, so a stored null reads back as null.
				this.IsBabyContentWarningRequired = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["IsBabyContentWarningRequired"]);
			}

		}

    }
}
