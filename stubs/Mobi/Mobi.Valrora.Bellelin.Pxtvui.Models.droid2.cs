// Stand-in for the Kotlin UI library's model classes (mobi.valrora.bellelin.pxtvui.models.*, bound in 148/068;
// host library): plain Kotlin data classes, so the stand-ins keep the values they are given for them to be read back.
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Channel
{
	public partial class EpgChannel
	{
		// Made by the app with new, as Kotlin makes it: a Java object with its own handle (handed on by ChannelWithAirings).
		public EpgChannel () => KeepOwnHandle ();

		public virtual string? Id { get; set; }
		public virtual string? Name { get; set; }
		public virtual string? SmallLogoUrl { get; set; }
		public virtual int TvDisplayNumber { get; set; }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Vod
{
	public partial class VodCategory
	{
		public VodCategory () { }

		public virtual string? Id { get; set; }
		public virtual string? DisplayName { get; set; }
		public virtual string? ThumbnailUrl { get; set; }
		// A VodNavigationTarget (bound in 068, outside the stand-ins); kept as the Java object it is.
		public virtual Java.Lang.Object? NavigationTarget { get; set; }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles
{
	// The same data class as the bound AudioOption (148), for subtitle tracks.
	public partial class SubtitleOption
	{
		public SubtitleOption (string? id, Java.Lang.Object? language, bool isSelected, int trackIdentifier)
		{
			Id = id;
			Language = language;
			Selected = isSelected;
			TrackIdentifier = trackIdentifier;
		}

		public virtual string? Id { get; set; }
		// An ILanguageEnum (bound in 148, outside the stand-ins); kept as the Java object it is.
		public virtual Java.Lang.Object? Language { get; set; }
		public virtual bool Selected { get; set; }
		public virtual int TrackIdentifier { get; set; }
	}
}
