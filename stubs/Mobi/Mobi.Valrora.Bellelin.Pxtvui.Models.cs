// Stand-in for the Kotlin UI library's World Cup models (mobi.valrora.bellelin.pxtvui.models.UiContentCard, UiMatch,
// UiTeam, UiVideo; host Java library): only the members 146's sports converters and SportsViewModelImpl set. The
// properties keep what they are given. UiMatch.Channel is typed Java.Lang.Object here: its real type, the UI library's
// PlayerChannel, is bound in BellelinTV (068), which this assembly cannot name.
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/UiContentCard", DoNotGenerateAcw = true)]
	public partial class UiContentCard : Java.Lang.Object
	{
		public UiContentCard () { }
		protected UiContentCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool Enabled { get; set; }
		public bool Live { get; set; }
		public string LiveImage { get; set; }
		public string LiveImageHD { get; set; }
		public string NonLiveImage { get; set; }
		public string NonLiveImageHD { get; set; }
		public string FreeDataCampaign { get; set; }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/models/UiTeam", DoNotGenerateAcw = true)]
	public partial class UiTeam : Java.Lang.Object
	{
		public UiTeam () { }
		protected UiTeam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string AbbreviatedName { get; set; }
		public string Name { get; set; }
		public string FlagUrl { get; set; }
	}

	public partial class UiMatch
	{
		public UiMatch () { }

		public Java.Lang.Object Channel { get; set; }
		public UiTeam HomeTeam { get; set; }
		public UiTeam VisitorTeam { get; set; }
		public Java.Util.Date Schedule { get; set; }
		public bool Live { get; set; }
	}

	public partial class UiVideo
	{
		public UiVideo () { }

		public string Id { get; set; }
		public string Description { get; set; }
		public long Duration { get; set; }
		public string Image { get; set; }
		public string Title { get; set; }
	}
}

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

// Stand-in for members of the Kotlin UI library's base models (mobi.valrora.bellelin.pxtvui.models: BaseAiring, BaseRecording) that the app's converters set; they keep what they are given.
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Airing
{
	public abstract partial class BaseAiring
	{
		public string? Id { get; set; }
		public Java.Util.Date? Start { get; set; }
		public Java.Util.Date? End { get; set; }
		public bool Live { get; set; }
		public bool CanReplay { get; set; }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording
{
	public abstract partial class BaseRecording
	{
		public string? Id { get; set; }
	}
}

// Stand-in for members of the Kotlin UI library's Series model (mobi.valrora.bellelin.pxtvui.models.series.Series; host
// Java library) that the app's series adapter sets: a plain Kotlin data class, so they keep what they are given.
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Series
{
	public partial class Series
	{
		public string? Synopsis { get; set; }
		public string? ChannelLogoUrl { get; set; }
		public bool HasRecordings { get; set; }
		public bool ScheduledForRecording { get; set; }
		public bool CanScheduleForRecording { get; set; }
		public bool CanUnscheduleForRecording { get; set; }
	}
}
