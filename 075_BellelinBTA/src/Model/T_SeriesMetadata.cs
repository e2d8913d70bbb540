/*
 * Holds the data for one series: reference number, title, channel binding, episode scope and count
 * to keep, privacy, content type, streaming MAC, requested retention and three identifiers. Each
 * property sits beside a constant giving its field name.
 */
namespace Bellelin.BTA.Model
{
    using System;

	public class T_SeriesMetadata
	{
	    public String SeriesReferenceNumber { get; set; }
	    public String Title { get; set; }
	    /// <summary>
	    /// ChannelId is nullable, so a series without a channel id keeps null. The other numeric
	    /// and boolean fields default to 0 and false when unset.
	    /// </summary>
	    public Nullable<Int32> ChannelId { get; set; }
	    public String ChannelExternalId { get; set; }
	    public Boolean ChannelBound { get; set; }
	    public EpisodeScope EpisodeScope { get; set; }
	    public Int32 EpisodesToKeep { get; set; }
	    public Boolean IsPrivate { get; set; }
	    public T_ContentType ContentType { get; set; }
	    public String StreamingMAC { get; set; }
	    public T_Retention RequestedRetention { get; set; }
	    public T_SystemSeriesID Id { get; set; }
	    public T_UserSeriesID UserSeriesId { get; set; }
	    public Int32 Uid { get; set; }

        /// <summary>
        /// Several constants differ from their property names; for example, EpisodesToKeep uses
        /// NrEpisodesToKeep, IsPrivate uses Private and RequestedRetention uses RetentionReq.
        /// </summary>
        internal const String PropertyId                    = "id";
	    internal const String PropertyUserSeriesId          = "userSeriesId";
	    internal const String PropertyUid                   = "UID";
	    internal const String PropertySeriesReferenceNumber = "SeriesRefNo";
	    internal const String PropertyTitle                 = "Title";
	    internal const String PropertyChannelId             = "ChannelId";
	    internal const String PropertyChannelExternalId     = "ChannelExtID";
	    internal const String PropertyChannelBound          = "ChannelBound";
	    internal const String PropertyEpisodeScope          = "EpisodeScope";
	    internal const String PropertyEpisodesToKeep        = "NrEpisodesToKeep";
	    internal const String PropertyIsPrivate             = "Private";
	    internal const String PropertyContentType           = "ContentType";
	    internal const String PropertyStreamingMac          = "StreamingMAC";
	    internal const String PropertyRequestedRetention    = "RetentionReq";
	}
}
