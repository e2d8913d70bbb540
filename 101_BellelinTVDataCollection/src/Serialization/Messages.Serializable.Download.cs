/*
 * Turns a VOD download event message into JSON by taking the object built by the download base
 * serializer and adding on-demand title, catalogue, pricing and quota fields to it. The optional
 * on-demand fields are added only when set, while the two quota counts are added for every message
 * of this type.
 */
#region using

using SELTEREL.JSON;
using Bellelin.TV.DataCollection.Messages;

#endregion

namespace Bellelin.TV.DataCollection.Serialization
{
    /// <summary>
    /// Wraps a VodDownloadEventMessage so that its JSON form carries the download base fields plus
    /// the on-demand descriptive fields and quota usage.
    /// </summary>
    internal class SerializableVodDownloadEventMessage : SerializableDownloadEventMessageBase
    {
        public SerializableVodDownloadEventMessage(VodDownloadEventMessage itemToContain) : base(itemToContain)
    {
    }

    protected override IJsonValue Serialize()
    {
        // GetObject treats the base result as a JSON object, which the additions below then
        // extend.
        JsonObject serialized = base.Serialize().GetObject();

        // A contained item of any other type gets back the base object with none of the fields
        // below.
        if (ContainedItem is VodDownloadEventMessage item)
        {
            // Each optional field is skipped when null, so absent data leaves the key out instead
            // of writing an empty value.
            if (item.OnDemandData.VodTitle != null) serialized.Properties["vod_title"] = JsonValue.CreateStringValue(item.OnDemandData.VodTitle);
            if (item.OnDemandData.GroupTitle != null) serialized.Properties["group_title"] = JsonValue.CreateStringValue(item.OnDemandData.GroupTitle);
            if (item.OnDemandData.VodItemIdentifier != null) serialized.Properties["vod_item_identifier"] = JsonValue.CreateStringValue(item.OnDemandData.VodItemIdentifier);
            if (item.OnDemandData.VodExternalIdentifier != null) serialized.Properties["vod_external_identifier"] = JsonValue.CreateStringValue(item.OnDemandData.VodExternalIdentifier);
            if (item.OnDemandData.ExternalId != null) serialized.Properties["external_id"] = JsonValue.CreateStringValue(item.OnDemandData.ExternalId);
            if (item.OnDemandData.Genre != null) serialized.Properties["genre"] = JsonValue.CreateStringValue(item.OnDemandData.Genre);
            if (item.OnDemandData.SuperGenre != null) serialized.Properties["super_genre"] = JsonValue.CreateStringValue(item.OnDemandData.SuperGenre);
            if (item.OnDemandData.SeriesTitle != null) serialized.Properties["series_title"] = JsonValue.CreateStringValue(item.OnDemandData.SeriesTitle);
            if (item.OnDemandData.SeriesNumber != null) serialized.Properties["series_number"] = JsonValue.CreateNumberValue(item.OnDemandData.SeriesNumber);
            if (item.OnDemandData.EpisodeNumber != null) serialized.Properties["episode_number"] = JsonValue.CreateNumberValue(item.OnDemandData.EpisodeNumber);
            // VodType, ItemType and QualityProfile are written through their Value member.
            if (item.OnDemandData.VodType != null) serialized.Properties["vod_type"] = JsonValue.CreateStringValue(item.OnDemandData.VodType.Value);
            if (item.OnDemandData.RentalCost != null) serialized.Properties["rental_cost"] = JsonValue.CreateStringValue(item.OnDemandData.RentalCost);
            if (item.OnDemandData.CurrencyUnit != null) serialized.Properties["currency_unit"] = JsonValue.CreateStringValue(item.OnDemandData.CurrencyUnit);
            if (item.OnDemandData.ItemType != null) serialized.Properties["item_type"] = JsonValue.CreateStringValue(item.OnDemandData.ItemType.Value);
            if (item.OnDemandData.QualityProfile != null) serialized.Properties["quality_profile"] = JsonValue.CreateStringValue(item.OnDemandData.QualityProfile.Value);
            // The two quota counts are written for every VodDownloadEventMessage, with no null
            // check on Quota.
            serialized.Properties["allowed_quotum"] = JsonValue.CreateNumberValue(item.Quota.AllowedQuotum);
            serialized.Properties["used_quotum"] = JsonValue.CreateNumberValue(item.Quota.UsedQuotum);
        }

        return serialized;
    }
}
}
