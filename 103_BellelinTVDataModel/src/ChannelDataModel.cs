/*
 * Holds a channel's descriptive and capability fields and converts a subset of them to and from a
 * JSON object built on the base model's output. Serialize appends this class's keys after
 * base.Serialize, and Deserialize reads them back under the same exact key names, so a key renamed
 * in one method must be renamed in the other. The channel type and subtype travel as strings and
 * are resolved against the static Values lists when read.
 */
using SELTEREL.JSON;
using Bellelin.API;
using Bellelin.Core.Identification;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.DataModel
{
    public class ChannelDataModel : BaseDataModel, IChannelDataModel
    {
        public ChannelDataModel(string id) : base(id)
        { }

        public string Name { get; set; }

        public string CallLetters { get; set; }

        public string Language { get; set; }

        public bool IsBroadcastEnabled { get; set; }

        public bool IsBroadcastOnTVEnabled { get; set; }

        public bool IsHDEnabled { get; set; }

        public bool IsNPVREnabled { get; set; }
        public bool IsNPVRPlayoutEnabled { get; set; }

        public bool IsSelberioChannel { get; set; }

        public string ScreenshotUrl { get; set; }

        public bool IsReplayEnabled { get; set; }

        public TimeSpan ReplayWindow { get; set; }

        public IChannelType TypeOfChannel { get; set; }

        [Obsolete("2018/11/07: Will be removed without any alternative.")]
        public IAiringDataModel CurrentAiringDataModel { get; set; }

        public List<IRank> Ranks { get; set; }

        public List<string> Categories { get; set; }

        public IChannelSubType SubTypeOfChannel { get; set; }

        /// <summary>
        /// Gets or sets the cover image filename.
        /// </summary>
        /// <value>The cover image filename.</value>
        public string LogoImageFileName { get; set; }

        /// <see cref="IChannelDataModel"/>
        public IReadOnlyCollection<ImageSource> LogoImageSources { get; set; }

        /// <summary>
        /// Gets or sets whether the channel is a baby (parentalRating) channel.
        /// This indicates whether the channel requires parental control authentication.
        /// </summary>
        /// <value><c>true</c> means that there is a baby parental rating required, <c>false</c> means that there is not, <c>null</c> indicates that the information is not (or may not mandatorily be) provided.</value>
        public bool? IsBabyContentWarningRequired { get; set; }

        public override IJsonValue Serialize()
        {
            // If the base result is not a JsonObject, the as-cast yields null, nothing is added
            // and null is returned.
            var baseValue = base.Serialize() as JsonObject;
            if (baseValue != null)
            {
                // Only the fields listed here are written. ScreenshotUrl, Ranks, the logo fields
                // and CurrentAiringDataModel are neither written nor read by these two methods.
                baseValue.Properties.Add("name", JsonSerializer.SerializeValue(Name));
                baseValue.Properties.Add("language", JsonSerializer.SerializeValue(Language));
                baseValue.Properties.Add("isBroadcastEnabled", JsonSerializer.SerializeValue(IsBroadcastEnabled));
                baseValue.Properties.Add("isBroadcastOnTVEnabled", JsonSerializer.SerializeValue(IsBroadcastOnTVEnabled));
                baseValue.Properties.Add("isHDEnabled", JsonSerializer.SerializeValue(IsHDEnabled));
                baseValue.Properties.Add("isNPVREnabled", JsonSerializer.SerializeValue(IsNPVREnabled));
                // This key and the other capitalised keys must be matched letter for letter,
                // including case, in Deserialize.
                baseValue.Properties.Add("IsNPVRPlayoutEnabled", JsonSerializer.SerializeValue(IsNPVRPlayoutEnabled));
                baseValue.Properties.Add("isSelberioChannel", JsonSerializer.SerializeValue(IsSelberioChannel));
                baseValue.Properties.Add("isReplayEnabled", JsonSerializer.SerializeValue(IsReplayEnabled));
                // Written as raw ticks, not seconds; for example, a two-hour window is written as
                // 72,000,000,000.
                baseValue.Properties.Add("replayWindow", JsonSerializer.SerializeValue(ReplayWindow.Ticks));
                baseValue.Properties.Add("categories", JsonSerializer.SerializeListOfValues(Categories));
                // The type is written by its Id (for example "DTV") but the subtype by its Name,
                // and Deserialize looks each one up by that same member.
                baseValue.Properties.Add("typeOfChannel", JsonSerializer.SerializeValue(TypeOfChannel?.Id));
                baseValue.Properties.Add("SubTypeOfChannel", JsonSerializer.SerializeValue(SubTypeOfChannel?.Name));
                baseValue.Properties.Add("CallLetters", JsonSerializer.SerializeValue(CallLetters));
                // Written as a nullable, so null stays distinct from false.
                baseValue.Properties.Add("IsBabyContentWarningRequired", JsonSerializer.SerializeValue(IsBabyContentWarningRequired));
            }

            return baseValue;
        }

        public override void Deserialize(IJsonValue value)
        {
            // The base fields are read first; a null or non-object value then throws
            // InvalidOperationException here.
            base.Deserialize(value);

            var jsonObject = value?.GetObject();
            if (jsonObject == null)
            {
                throw new InvalidOperationException();
            }

            // These keys are read without a ContainsKey check, so every payload is expected to
            // contain them.
            Name = JsonSerializer.DeserializeStringValue(jsonObject.Properties["name"]);
            Language = JsonSerializer.DeserializeStringValue(jsonObject.Properties["language"]);
            // .Value on the nullable result throws InvalidOperationException when the stored
            // boolean is null, so these flags must hold real booleans.
            IsBroadcastEnabled = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isBroadcastEnabled"]).Value;
            IsBroadcastOnTVEnabled = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isBroadcastOnTVEnabled"]).Value;
            IsHDEnabled = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isHDEnabled"]).Value;
            IsNPVREnabled = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isNPVREnabled"]).Value;
            IsNPVRPlayoutEnabled = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["IsNPVRPlayoutEnabled"]).Value;
            IsSelberioChannel = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isSelberioChannel"]).Value;
            IsReplayEnabled = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isReplayEnabled"]).Value;
            // The number is cast to long and used as ticks, which inverts the Ticks value written
            // by Serialize.
            ReplayWindow = new TimeSpan((long)JsonSerializer.DeserializeNumberValue(jsonObject.Properties["replayWindow"]).Value);
            // The cast succeeds only when the returned collection is actually a List<string>; any
            // other type throws InvalidCastException.
            Categories = (List<string>)JsonSerializer.DeserializeListOfStringValues(jsonObject.Properties["categories"]);
            // Guarded keys are optional: when one is absent, its property keeps whatever value it
            // had before Deserialize ran.
            if(jsonObject.Properties.ContainsKey("CallLetters"))
            {
                CallLetters = JsonSerializer.DeserializeStringValue(jsonObject.Properties["CallLetters"]);
            }

            if (jsonObject.Properties.ContainsKey("typeOfChannel"))
            {
                var typeOfChannelId = jsonObject.Properties["typeOfChannel"].GetString();
                // An Id not found in ChannelType.Values yields null rather than an exception.
                TypeOfChannel = ChannelType.Values.FirstOrDefault(i => i.Id == typeOfChannelId);
            }

            if (jsonObject.Properties.ContainsKey("SubTypeOfChannel"))
            {
                var subTypeOfChannelId = jsonObject.Properties["SubTypeOfChannel"].GetString();
                SubTypeOfChannel = ChannelSubType.Values.FirstOrDefault(cst => cst.Name == subTypeOfChannelId);
            }

            if(jsonObject.Properties.ContainsKey("IsBabyContentWarningRequired"))
            {
                // Kept nullable without .Value, so a stored null is restored as null.
                IsBabyContentWarningRequired = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["IsBabyContentWarningRequired"]);
            }
        }
    }
}
