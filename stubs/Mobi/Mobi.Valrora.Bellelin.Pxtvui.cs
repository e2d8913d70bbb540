// Stand-in for classes of the Kotlin UI library (mobi.valrora.bellelin.pxtvui; host Java library) that the bindings name but neither binding part binds: no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using System.Runtime.CompilerServices;
using Android.Content;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility", DoNotGenerateAcw = true)]
	public partial class ProgramMetaVisibility : Java.Lang.Object
	{
		protected ProgramMetaVisibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public ProgramMetaVisibility () { }

		public virtual bool ShouldShowActors { [Register ("getShouldShowActors", "()Z", "")] get => default; [Register ("setShouldShowActors", "(Z)V", "")] set { } }
		public virtual bool ShouldShowDirectors { [Register ("getShouldShowDirectors", "()Z", "")] get => default; [Register ("setShouldShowDirectors", "(Z)V", "")] set { } }
		public virtual bool ShouldShowImages { [Register ("getShouldShowImages", "()Z", "")] get => default; [Register ("setShouldShowImages", "(Z)V", "")] set { } }
		public virtual bool ShouldShowLanguage { [Register ("getShouldShowLanguage", "()Z", "")] get => default; [Register ("setShouldShowLanguage", "(Z)V", "")] set { } }
		public virtual bool ShouldShowStream { [Register ("getShouldShowStream", "()Z", "")] get => default; [Register ("setShouldShowStream", "(Z)V", "")] set { } }
		public virtual bool ShouldShowTitle { [Register ("getShouldShowTitle", "()Z", "")] get => default; [Register ("setShouldShowTitle", "(Z)V", "")] set { } }
		public virtual bool ShouldShowSynopsis { [Register ("getShouldShowSynopsis", "()Z", "")] get => default; [Register ("setShouldShowSynopsis", "(Z)V", "")] set { } }
		public virtual bool ShouldShowEpisodeNumber { [Register ("getShouldShowEpisodeNumber", "()Z", "")] get => default; [Register ("setShouldShowEpisodeNumber", "(Z)V", "")] set { } }
		public virtual bool ShouldShowEpisodeTitle { [Register ("getShouldShowEpisodeTitle", "()Z", "")] get => default; [Register ("setShouldShowEpisodeTitle", "(Z)V", "")] set { } }
		public virtual bool ShouldShowProductionDate { [Register ("getShouldShowProductionDate", "()Z", "")] get => default; [Register ("setShouldShowProductionDate", "(Z)V", "")] set { } }
		public virtual bool ShouldShowRuntimeMinutes { [Register ("getShouldShowRuntimeMinutes", "()Z", "")] get => default; [Register ("setShouldShowRuntimeMinutes", "(Z)V", "")] set { } }
		public virtual bool ShouldShowSeasonNumber { [Register ("getShouldShowSeasonNumber", "()Z", "")] get => default; [Register ("setShouldShowSeasonNumber", "(Z)V", "")] set { } }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Airing
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/airing/BaseAiring", DoNotGenerateAcw = true)]
	public abstract partial class BaseAiring : Java.Lang.Object
	{
		protected BaseAiring (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/recording/BaseRecording", DoNotGenerateAcw = true)]
	public abstract partial class BaseRecording : Java.Lang.Object
	{
		protected BaseRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract string? TrackingChannelName {
			[Register ("getTrackingChannelName", "()Ljava/lang/String;", "GetGetTrackingChannelNameHandler")] get;
		}

		public abstract string? TrackingProgramTitle {
			[Register ("getTrackingProgramTitle", "()Ljava/lang/String;", "GetGetTrackingProgramTitleHandler")] get;
		}
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Digitalcontent
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/digitalcontent/NodeItem", DoNotGenerateAcw = true)]
	public partial class NodeItem : Java.Lang.Object
	{
		protected NodeItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Series
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/series/Series", DoNotGenerateAcw = true)]
	public partial class Series : Java.Lang.Object
	{
		protected Series (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
	[Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions", DoNotGenerateAcw = true)]
	public abstract partial class RecordingOptions : Java.Lang.Object, Android.OS.IParcelable
	{
		protected RecordingOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public abstract int DescribeContents ();

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public abstract void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags);
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	[Register ("mobi/valrora/bellelin/pxtvui/databinding/ActivityVelreviaBinding", DoNotGenerateAcw = true)]
	public sealed partial class ActivityVelreviaBinding : Java.Lang.Object, AndroidX.ViewBinding.IViewBinding
	{
		internal ActivityVelreviaBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView", DoNotGenerateAcw = true)]
	public partial class FullScreenInformationView : AndroidX.ConstraintLayout.Widget.ConstraintLayout
	{
		protected FullScreenInformationView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/IconsMetadataView", DoNotGenerateAcw = true)]
	public partial class IconsMetadataView : AndroidX.ConstraintLayout.Widget.ConstraintLayout
	{
		protected IconsMetadataView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/BellelinTabLayout", DoNotGenerateAcw = true)]
	public partial class BellelinTabLayout : Google.Android.Material.Tabs.TabLayout
	{
	}

	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/BottomLineToolbar", DoNotGenerateAcw = true)]
	public partial class BottomLineToolbar : AndroidX.AppCompat.Widget.Toolbar
	{
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem", DoNotGenerateAcw = true)]
	public partial class PinInputItem : AndroidX.ConstraintLayout.Widget.ConstraintLayout
	{
		protected PinInputItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Search
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/search/BellelinSearchView", DoNotGenerateAcw = true)]
	public partial class BellelinSearchView : AndroidX.AppCompat.Widget.SearchView
	{
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Filter
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/filter/FilterRadioGroup", DoNotGenerateAcw = true)]
	public partial class FilterRadioGroup : Android.Widget.RadioGroup
	{
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/epg/ChannelIconCarousel", DoNotGenerateAcw = true)]
	public partial class ChannelIconCarousel : AndroidX.RecyclerView.Widget.RecyclerView
	{
		protected ChannelIconCarousel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/common/views/WarningLabel", DoNotGenerateAcw = true)]
	public partial class WarningLabel : AndroidX.ConstraintLayout.Widget.ConstraintLayout
	{
		protected WarningLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/ui/common/views/TopFadeRecyclerView", DoNotGenerateAcw = true)]
	public partial class TopFadeRecyclerView : AndroidX.RecyclerView.Widget.RecyclerView
	{
		protected TopFadeRecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/RecordingStatusRadioGroup", DoNotGenerateAcw = true)]
	public sealed partial class RecordingStatusRadioGroup : Android.Widget.RadioGroup
	{
	}
}

// Stand-in for the Kotlin UI library's third-party consent screen parameters (mobi.valrora.bellelin.pxtvui; host
// Java library): a data class built with the consent SDK's domain and app id. No Java VM runs here.
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents
{
	public partial class ThirdPartyConsentsInitParam
	{
		public ThirdPartyConsentsInitParam (string domain, string appId) { }
	}
}

// Stand-in for the Kotlin UI library's search suggestion (mobi.valrora.bellelin.pxtvui.models.search.SearchSuggestion;
// host): a data class built with the suggested term, which it keeps for the screen to show.
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Search
{
	public partial class SearchSuggestion
	{
		public SearchSuggestion () { }

		public SearchSuggestion (string? term)
		{
			Term = term;
		}

		public string? Term { get; }
	}
}

// Stand-in for the Kotlin UI library's last row of the search suggestions (mobi.valrora.bellelin.pxtvui.models.search.
// SearchSuggestionFooter; host): a data class built with the typed input, which it keeps for the screen to show.
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Search
{
	[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/search/SearchSuggestionFooter", DoNotGenerateAcw = true)]
	public partial class SearchSuggestionFooter : Java.Lang.Object
	{
		public SearchSuggestionFooter (string? input)
		{
			Input = input;
		}

		public string? Input { get; }
	}
}

// Stand-in for the Kotlin UI library's recording options (mobi.valrora.bellelin.pxtvui.enums.RecordingOptions, a sealed
// class; host): one object per action the recording menus offer. They carry no values; nothing is parcelled here.
namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
	public abstract partial class RecordingOptions
	{
		protected RecordingOptions () { }

		[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions$CancelRecording", DoNotGenerateAcw = true)]
		public sealed partial class CancelRecording : RecordingOptions
		{
			public CancelRecording () { }

			public override int DescribeContents () => 0;

			public override void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }
		}

		[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions$CancelRecordingEpisode", DoNotGenerateAcw = true)]
		public sealed partial class CancelRecordingEpisode : RecordingOptions
		{
			public CancelRecordingEpisode () { }

			public override int DescribeContents () => 0;

			public override void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }
		}

		[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions$DeleteAllRecordings", DoNotGenerateAcw = true)]
		public sealed partial class DeleteAllRecordings : RecordingOptions
		{
			public DeleteAllRecordings () { }

			public DeleteAllRecordings (int numberOfImpactedAirings)
			{
				NumberOfImpactedAirings = numberOfImpactedAirings;
			}

			/// <summary>How many recordings the deletion takes away (shown in the menu); kept as given.</summary>
			public int NumberOfImpactedAirings { get; set; }

			public override int DescribeContents () => 0;

			public override void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }
		}

		[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions$DeleteEpisode", DoNotGenerateAcw = true)]
		public sealed partial class DeleteEpisode : RecordingOptions
		{
			public DeleteEpisode () { }

			public override int DescribeContents () => 0;

			public override void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }
		}

		[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions$DeleteRecording", DoNotGenerateAcw = true)]
		public sealed partial class DeleteRecording : RecordingOptions
		{
			public DeleteRecording () { }

			public override int DescribeContents () => 0;

			public override void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }
		}

		[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions$Info", DoNotGenerateAcw = true)]
		public sealed partial class Info : RecordingOptions
		{
			public Info () { }

			public override int DescribeContents () => 0;

			public override void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }
		}

		[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions$Record", DoNotGenerateAcw = true)]
		public sealed partial class Record : RecordingOptions
		{
			public Record () { }

			public override int DescribeContents () => 0;

			public override void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }
		}

		[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions$RecordEpisode", DoNotGenerateAcw = true)]
		public sealed partial class RecordEpisode : RecordingOptions
		{
			public RecordEpisode () { }

			public override int DescribeContents () => 0;

			public override void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }
		}

		[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions$RecordSeries", DoNotGenerateAcw = true)]
		public sealed partial class RecordSeries : RecordingOptions
		{
			public RecordSeries () { }

			public override int DescribeContents () => 0;

			public override void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }
		}

		[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions$StopRecording", DoNotGenerateAcw = true)]
		public sealed partial class StopRecording : RecordingOptions
		{
			public StopRecording () { }

			public override int DescribeContents () => 0;

			public override void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }
		}

		[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions$StopRecordingEpisode", DoNotGenerateAcw = true)]
		public sealed partial class StopRecordingEpisode : RecordingOptions
		{
			public StopRecordingEpisode () { }

			public override int DescribeContents () => 0;

			public override void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }
		}

		[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingOptions$StopRecordingSeries", DoNotGenerateAcw = true)]
		public sealed partial class StopRecordingSeries : RecordingOptions
		{
			public StopRecordingSeries () { }

			public override int DescribeContents () => 0;

			public override void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }
		}
	}
}

// Stand-in for the Kotlin UI library's dynamic content page models (mobi.valrora.bellelin.pxtvui.models.dynamiccontent.
// DynamicContentTab / DynamicContentPage; host): data classes built with their tile groups (or tabs) and title, which
// they keep for the screen to show.
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent
{
	[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/dynamiccontent/DynamicContentTab", DoNotGenerateAcw = true)]
	public partial class DynamicContentTab : Java.Lang.Object
	{
		public DynamicContentTab (System.Collections.Generic.IList<DynamicContentTileGroup> tileGroups, string? title)
		{
			TileGroups = tileGroups;
			Title = title;
		}

		public System.Collections.Generic.IList<DynamicContentTileGroup> TileGroups { get; }

		public string? Title { get; }
	}

	[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/dynamiccontent/DynamicContentPage", DoNotGenerateAcw = true)]
	public partial class DynamicContentPage : Java.Lang.Object
	{
		public DynamicContentPage (System.Collections.Generic.IList<DynamicContentTab> tabs, string? title)
		{
			Tabs = tabs;
			Title = title;
		}

		public System.Collections.Generic.IList<DynamicContentTab> Tabs { get; }

		public string? Title { get; }
	}
}

// Stand-in for model classes of the Kotlin UI library (mobi.valrora.bellelin.pxtvui.models.*; host Java library)
// that the app builds and reads back: plain Kotlin data classes, so each keeps the values it is given
// (constructor arguments and set properties) for them to be read back.
namespace Mobi.Valrora.Bellelin.Pxtvui.Models
{
	public partial class UiCastDevice
	{
		public UiCastDevice () { }

		public virtual string? Name { get; set; }
	}

	public partial class UiLineNumber
	{
		public UiLineNumber (string? number, bool notProvisioned)
		{
			Number = number;
			NotProvisioned = notProvisioned;
		}

		public virtual string? Number { get; set; }
		// True when the number is not provisioned yet.
		public virtual bool NotProvisioned { get; set; }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Filter
{
	public partial class CategoryFilter
	{
		public CategoryFilter (string? id, string? label)
		{
			Id = id;
			Label = label;
		}

		// Parcelable: no Java VM runs here, so a filter read from a parcel holds no values.
		protected CategoryFilter (Parcel? @in) { }

		public virtual string? Id { get; set; }
		public virtual string? Label { get; set; }
		public virtual int NumberOfItems { get; set; }
		public virtual bool Selected { get; set; }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles
{
	public abstract partial class DynamicContentTile
	{
		protected DynamicContentTile () { }
	}

	public partial class LabelAndBackgroundTile
	{
		public LabelAndBackgroundTile (bool selected, string? label, string? imageUrl)
		{
			Selected = selected;
			Label = label;
			ImageUrl = imageUrl;
		}

		public virtual bool Selected { get; set; }
		public virtual string? Label { get; set; }
		public virtual string? ImageUrl { get; set; }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent
{
	public partial class DynamicContentTileGroup
	{
		// layoutType is a DynamicContentTileGroupLayoutType (bound in 148, outside the stand-ins); kept as the Java object it is.
		public DynamicContentTileGroup (System.Collections.Generic.IList<Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles.DynamicContentTile>? tilesList, Java.Lang.Object? layoutType, string? title, bool canPerformIncrementalLoad)
		{
			TilesList = tilesList;
			LayoutType = layoutType;
			Title = title;
			CanPerformIncrementalLoad = canPerformIncrementalLoad;
		}

		public virtual System.Collections.Generic.IList<Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles.DynamicContentTile>? TilesList { get; set; }
		public virtual Java.Lang.Object? LayoutType { get; set; }
		public virtual string? Title { get; set; }
		public virtual bool CanPerformIncrementalLoad { get; set; }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles
{
	[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/dynamiccontent/tiles/AiringTile", DoNotGenerateAcw = true)]
	public partial class AiringTile : Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles.DynamicContentTile
	{
		// advisedMinimumAge is an AdvisedMinimumAge (bound in 148, outside the stand-ins); kept as the Java object it is.
		public AiringTile (string? id, Java.Util.Date? start, Java.Util.Date? end, int watchedProgressSeconds, bool live, bool canWatch,
			bool canReplay, bool scheduledForRecording, bool scheduledForSeriesRecording, bool recorded, bool recording,
			Android.Net.Uri? smallLogoUri, Android.Net.Uri? photoUri, string? programTitle, Java.Lang.Object? advisedMinimumAge,
			Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility? programMetaVisibility, Java.Util.Date? productionDate, bool isMovie,
			bool isEpisodeOfSeries, int seasonNumber, int episodeNumber, bool supportsInteractivePlayer, string? channelName, string? genre,
			string? categoryName, bool hasSupportForHearingImpaired, bool hasSupportForVisuallyImpaired)
		{
			Id = id;
			Start = start;
			End = end;
			WatchedProgressSeconds = watchedProgressSeconds;
			Live = live;
			CanWatch = canWatch;
			CanReplay = canReplay;
			ScheduledForRecording = scheduledForRecording;
			ScheduledForSeriesRecording = scheduledForSeriesRecording;
			Recorded = recorded;
			Recording = recording;
			SmallLogoUri = smallLogoUri;
			PhotoUri = photoUri;
			ProgramTitle = programTitle;
			AdvisedMinimumAge = advisedMinimumAge;
			ProgramMetaVisibility = programMetaVisibility;
			ProductionDate = productionDate;
			IsMovie = isMovie;
			IsEpisodeOfSeries = isEpisodeOfSeries;
			SeasonNumber = seasonNumber;
			EpisodeNumber = episodeNumber;
			SupportsInteractivePlayer = supportsInteractivePlayer;
			ChannelName = channelName;
			Genre = genre;
			CategoryName = categoryName;
			HasSupportForHearingImpaired = hasSupportForHearingImpaired;
			HasSupportForVisuallyImpaired = hasSupportForVisuallyImpaired;
		}

		public virtual string? Id { get; set; }
		public virtual Java.Util.Date? Start { get; set; }
		public virtual Java.Util.Date? End { get; set; }
		public virtual int WatchedProgressSeconds { get; set; }
		public virtual bool Live { get; set; }
		public virtual bool CanWatch { get; set; }
		public virtual bool CanReplay { get; set; }
		public virtual bool ScheduledForRecording { get; set; }
		public virtual bool ScheduledForSeriesRecording { get; set; }
		public virtual bool Recorded { get; set; }
		public virtual bool Recording { get; set; }
		public virtual Android.Net.Uri? SmallLogoUri { get; set; }
		public virtual Android.Net.Uri? PhotoUri { get; set; }
		public virtual string? ProgramTitle { get; set; }
		public virtual Java.Lang.Object? AdvisedMinimumAge { get; set; }
		public virtual Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility? ProgramMetaVisibility { get; set; }
		public virtual Java.Util.Date? ProductionDate { get; set; }
		public virtual bool IsMovie { get; set; }
		public virtual bool IsEpisodeOfSeries { get; set; }
		public virtual int SeasonNumber { get; set; }
		public virtual int EpisodeNumber { get; set; }
		public virtual bool SupportsInteractivePlayer { get; set; }
		public virtual string? ChannelName { get; set; }
		public virtual string? Genre { get; set; }
		public virtual string? CategoryName { get; set; }
		public virtual bool HasSupportForHearingImpaired { get; set; }
		public virtual bool HasSupportForVisuallyImpaired { get; set; }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Digitalcontent
{
	public partial class NodeItem
	{
		public NodeItem (string? id, string? imageUrl, string? title, string? description, string? cardTypeLabel, Java.Util.Calendar? date, string? url)
		{
			Id = id;
			ImageUrl = imageUrl;
			Title = title;
			Description = description;
			CardTypeLabel = cardTypeLabel;
			Date = date;
			Url = url;
		}

		public virtual string? Id { get; set; }
		public virtual string? ImageUrl { get; set; }
		public virtual string? Title { get; set; }
		public virtual string? Description { get; set; }
		public virtual string? CardTypeLabel { get; set; }
		public virtual Java.Util.Calendar? Date { get; set; }
		public virtual string? Url { get; set; }
	}
}

// Stand-in for classes of the Kotlin UI library (mobi.valrora.bellelin.pxtvui / .beldatra; host Java library) that the bindings name but neither binding part binds: no Java VM runs here, so every call into Java returns its type's default.
// Types another slice's stand-in file also declares (BaseRecording, ProgramMetaVisibility, FullScreenInformationView) are only named here, bare, so the partial declarations merge.
namespace Mobi.Valrora.Bellelin.Pxtvui
{
	[Register ("mobi/valrora/bellelin/pxtvui/GlideRequest", DoNotGenerateAcw = true)]
	public partial class GlideRequest : Bumptech.Glide.RequestBuilder
	{
		protected GlideRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models
{
	public partial class ProgramMetaVisibility : Java.Lang.Object
	{
	}

	[Register ("mobi/valrora/bellelin/pxtvui/models/LineNumber", DoNotGenerateAcw = true)]
	public partial class UiLineNumber : Java.Lang.Object
	{
		protected UiLineNumber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/models/Device", DoNotGenerateAcw = true)]
	public partial class UiDevice : Java.Lang.Object
	{
		protected UiDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording
{
	public partial class BaseRecording : Java.Lang.Object
	{
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Channel
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/channel/EpgChannel", DoNotGenerateAcw = true)]
	public partial class EpgChannel : Java.Lang.Object
	{
		protected EpgChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/dynamiccontent/DynamicContentTileGroup", DoNotGenerateAcw = true)]
	public partial class DynamicContentTileGroup : Java.Lang.Object
	{
		protected DynamicContentTileGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/dynamiccontent/tiles/DynamicContentTile", DoNotGenerateAcw = true)]
	public abstract partial class DynamicContentTile : Java.Lang.Object
	{
		protected DynamicContentTile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/models/dynamiccontent/tiles/LabelAndBackgroundTile", DoNotGenerateAcw = true)]
	public partial class LabelAndBackgroundTile : Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles.DynamicContentTile
	{
		protected LabelAndBackgroundTile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Filter
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter", DoNotGenerateAcw = true)]
	public partial class CategoryFilter : Java.Lang.Object
	{
		protected CategoryFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata
{
	[Register ("mobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "T" })]
	public partial class SingleLiveEvent : AndroidX.Lifecycle.MutableLiveData
	{
		protected SingleLiveEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public SingleLiveEvent () { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views
{
	public partial class FullScreenInformationView : AndroidX.ConstraintLayout.Widget.ConstraintLayout
	{
		[Register ("mobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView$InformationViewListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView/IInformationViewListenerInvoker")]
		public partial interface IInformationViewListener : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Apprating
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/apprating/AppRatingView", DoNotGenerateAcw = true)]
	public partial class AppRatingView : AndroidX.ConstraintLayout.Widget.ConstraintLayout
	{
		protected AppRatingView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("mobi/valrora/bellelin/pxtvui/ui/views/apprating/AppRatingView$Listener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Apprating.AppRatingView/IListenerInvoker")]
		public partial interface IListener : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam", DoNotGenerateAcw = true)]
	public partial class ThirdPartyConsentsInitParam : Java.Lang.Object
	{
		protected ThirdPartyConsentsInitParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState", DoNotGenerateAcw = true)]
	public partial class ThirdPartyConsentsState : Java.Lang.Object
	{
		protected ThirdPartyConsentsState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Beldatra.Utils.Enums
{
	[Register ("mobi/valrora/bellelin/beldatra/utils/enums/ValueEnum", "", "Mobi.Valrora.Bellelin.Beldatra.Utils.Enums.IValueEnumInvoker")]
	public partial interface IValueEnum : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("value", "()Ljava/lang/Object;", "")]
		Java.Lang.Object Value ();
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneAdapter", DoNotGenerateAcw = true)]
	public abstract partial class SwimlaneAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
	{
		protected SwimlaneAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneCategoryClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneCategoryClickListenerInvoker")]
	public partial interface ISwimlaneCategoryClickListener : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

// Stand-in for the UI library's PreferencesHelper (host, Kotlin): no Java VM runs here, so the static methods the
// app calls are carried out here over the app's shared preferences, which keep what is saved so it is read back.
namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences
{
	static class PreferencesHelperStandIn
	{
		// The library's preferences file and terms key, as the app reads them back (146 TvApplication: "pxPreferences",
		// "termsAccepted") to skip the terms on a later start.
		const string PreferencesFile = "pxPreferences", TermsAndConditionsAccepted = "termsAccepted";
		const string HDCPFallback = "hdcpFallback";
		// The keys PreferencesHelper names (KeyAccountId, ...).
		const string KeyAccountId = "accountId", KeyAccountNumber = "accountNumber", KeySubscriberId = "subscriberId", KeyUserProfile = "userProfile";

		[ModuleInitializer]
		internal static void Register () =>
			Java.Interop.JniPeerMembers.JniStaticMethods.HostClasses ["mobi/valrora/bellelin/pxtvui/utils/preferences/PreferencesHelper"] = Invoke;

		static SharedPreferencesStore Preferences =>
			(SharedPreferencesStore) Android.App.Application.Context!.GetSharedPreferences (PreferencesFile, FileCreationMode.Private)!;

		static string? Text (long handle) => JNIEnv.GetString ((IntPtr) handle, JniHandleOwnership.DoNotTransfer);

		// args [0] is the context; the rest are the method's own arguments.
		static object? Invoke (string method, long [] args)
		{
			var preferences = Preferences;
			switch (method) {
			case "getPreferences": return preferences;
			case "areTermsAndConditionsAccepted": return preferences.Get (TermsAndConditionsAccepted) is true;
			case "setTermsAndConditionsAccepted": preferences.Set (TermsAndConditionsAccepted, true); return null;
			case "resetTermsAndConditionsAccepted": preferences.Set (TermsAndConditionsAccepted, null); return null;
			case "getBooleanValue": return preferences.Get (Text (args [1])) is true;
			case "saveBooleanValue": preferences.Set (Text (args [1]), args [2] != 0); return null;
			case "getStringValue": return preferences.Get (Text (args [1])) as string;
			case "saveStringValue": preferences.Set (Text (args [1]), Text (args [2])); return null;
			case "getAccountId": return preferences.Get (KeyAccountId) as string;
			case "saveAccountId": preferences.Set (KeyAccountId, Text (args [1])); return null;
			case "saveAccountNumber": preferences.Set (KeyAccountNumber, Text (args [1])); return null;
			case "saveSubscriptionId": preferences.Set (KeySubscriberId, Text (args [1])); return null;
			case "getUserProfile": return preferences.Get (KeyUserProfile) as string;
			case "resetAccountAndSubscriptionInfo":
				preferences.Set (KeyAccountId, null);
				preferences.Set (KeyAccountNumber, null);
				preferences.Set (KeySubscriberId, null);
				return null;
			case "cacheHDCPFallbackState": preferences.Set (HDCPFallback, args [1] != 0); return null;
			case "shouldUseHDCPFallbackStream": return preferences.Get (HDCPFallback) is true;
			default: return null;
			}
		}
	}
}

namespace Android.Content
{
	public partial class SharedPreferencesStore
	{
		internal object? Get (string? key)
		{
			lock (values)
				return values.TryGetValue (key ?? string.Empty, out var value) ? value : null;
		}

		// A null value removes the key.
		internal void Set (string? key, object? value)
		{
			lock (values) {
				if (value == null)
					values.Remove (key ?? string.Empty);
				else
					values [key ?? string.Empty] = value;
			}
		}
	}
}

// Stand-in for the Kotlin UI library's own classes (mobi.valrora.bellelin.pxtvui.*; host Java library) that its bindings name but do not bind: no Java VM runs here, so every call into Java returns its type's default.
namespace Mobi.Valrora.Bellelin.Pxtvui.Models
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/UiAccount", DoNotGenerateAcw = true)]
	public partial class UiAccount : Java.Lang.Object
	{
		protected UiAccount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/models/UiCastDevice", DoNotGenerateAcw = true)]
	public partial class UiCastDevice : Java.Lang.Object
	{
		protected UiCastDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/models/UiMatch", DoNotGenerateAcw = true)]
	public partial class UiMatch : Java.Lang.Object
	{
		protected UiMatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/models/UiVideo", DoNotGenerateAcw = true)]
	public partial class UiVideo : Java.Lang.Object
	{
		protected UiVideo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputControl", DoNotGenerateAcw = true)]
	public partial class PinInputControl : AndroidX.ConstraintLayout.Widget.ConstraintLayout
	{
		protected PinInputControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("mobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputControl$PinInputListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputControl/IPinInputListenerInvoker")]
		public partial interface IPinInputListener : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Agerestriction
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/agerestriction/AgeRestrictionProgressIndicator", DoNotGenerateAcw = true)]
	public partial class AgeRestrictionProgressIndicator : AndroidX.ConstraintLayout.Widget.ConstraintLayout
	{
		protected AgeRestrictionProgressIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("mobi/valrora/bellelin/pxtvui/ui/views/agerestriction/AgeRestrictionProgressIndicator$SelectAgeRestrictionListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Agerestriction.AgeRestrictionProgressIndicator/ISelectAgeRestrictionListenerInvoker")]
		public partial interface ISelectAgeRestrictionListener : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
}

// Stand-in for the Kotlin UI library's own Java classes (mobi.valrora.bellelin.pxtvui.*; host library) that its C# binding names but does not bind: no Java VM runs here, so every call into Java returns its type's default.
namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Customtab
{
	[Register ("mobi/valrora/bellelin/pxtvui/utils/customtab/ChromeCustomTabOpener", DoNotGenerateAcw = true)]
	public partial class ChromeCustomTabOpener : Java.Lang.Object
	{
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking
{
	[Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/CampaignProperties", DoNotGenerateAcw = true)]
	public abstract partial class CampaignProperties : Java.Lang.Object, Android.OS.IParcelable
	{
		protected CampaignProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public abstract int DescribeContents ();

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public abstract void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags);
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/dtg/BaseMetadataHelper", DoNotGenerateAcw = true)]
	public abstract partial class BaseMetadataHelper : Java.Lang.Object
	{
		protected BaseMetadataHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

// Model classes of the library that the slice's bindings name (declared without members: other slices may add theirs).
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption", DoNotGenerateAcw = true)]
	public partial class SubtitleOption : Java.Lang.Object
	{
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Search
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/search/SearchSuggestion", DoNotGenerateAcw = true)]
	public partial class SearchSuggestion : Java.Lang.Object
	{
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Vod
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/vod/VodCategory", DoNotGenerateAcw = true)]
	public partial class VodCategory : Java.Lang.Object
	{
	}
}

// Stand-in for the UI library's (Kotlin, host) third-party consent state as the DrabeTec application class
// reads it (whether the user allowed analytics and performance measurement), SingleLiveEvent's active-state listener and
// TimeUtils' calendar. No consent screen runs here and no calendar is handed out.
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents
{
	public partial class ThirdPartyConsentsState
	{
		public virtual bool Analytics => default;

		public virtual bool Performance => default;
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata
{
	// SingleLiveEvent.ActiveStateChangedListener: told when the event gains or loses an active observer.
	public partial class SingleLiveEvent
	{
		public partial interface IActiveStateChangedListener
		{
			void ActiveStateChanged (bool active);
		}
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime
{
	// TimeUtils (Kotlin object): hands out a Calendar in the library's time zone.
	public partial class TimeUtils : Java.Lang.Object
	{
		public static Java.Util.Calendar? CalendarInstance => new Java.Util.GregorianCalendar ();
	}
}

// Stand-in for parts of the app's Kotlin UI library (mobi.valrora.bellelin.pxtvui; host) that neither 068 nor 148
// binds: the terms and conditions screen and the context extension that builds the bottom navigation screen's
// intent. The screens are the host's: the launcher (stubs/Launcher) stands in for them.
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Terms
{
	public partial class TermsAndConditionsActivity : Android.App.Activity
	{
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Extensions
{
	public static partial class ContextExtensionsKt
	{
		// BottomNavigationActivity is bound in the app's assembly, which this one cannot name; it is found by name.
		public static Android.Content.Intent GetBottomNavigationActivityIntentForSelectedTab (this Android.Content.Context context, Java.Lang.Object selectedTab) =>
			new Android.Content.Intent (context, Type.GetType ("Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation.BottomNavigationActivity, BellelinTV", true)!)
				.PutExtra ("selectedTab", selectedTab as Java.IO.ISerializable);
	}
}

// Stand-in for the Kotlin UI library's BaseApplication flag (mobi.valrora.bellelin.pxtvui.BaseApplication
// isAppInitialized/setAppInitialized; host): the Java object keeps the flag the app sets, so it is read back.
namespace Mobi.Valrora.Bellelin.Pxtvui
{
	static class BaseApplicationStandIn
	{
		static readonly ConditionalWeakTable<IJavaPeerable, StrongBox<bool>> initialized = new ();

		[ModuleInitializer]
		internal static void Register () =>
			JniPeerMembers.JniInstanceMethods.HostClasses ["mobi/valrora/bellelin/pxtvui/BaseApplication"] = Invoke;

		static object? Invoke (IJavaPeerable self, string method, long [] args)
		{
			var flag = initialized.GetOrCreateValue (self);
			switch (method) {
			case "setAppInitialized": flag.Value = args [0] != 0; return null;
			case "isAppInitialized": return flag.Value;
			default: return null;
			}
		}
	}
}

// Stand-in for members of the app's Kotlin UI library (mobi.valrora.bellelin.pxtvui models; host) that the DrabeTec.Droid converters (146) fill: plain holders of what they are given.
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Series
{
	public partial class Series
	{
		public Series () { }
		public string Id { get; set; }
		public string Title { get; set; }
		public string Genre { get; set; }
		public string ImageUrl { get; set; }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models
{
	public partial class UiAccount
	{
		public UiAccount () { }
		public string Id { get; set; }
		public string AccountNumber { get; set; }
	}

	public partial class UiDevice
	{
		public UiDevice () { }
		public string Id { get; set; }
		public string Name { get; set; }
	}
}

// Stand-in for the UI library's (host) Context extension that the cast notification calls to open the bottom
// navigation screen; BottomNavigationActivity is bound in the app's assembly, which this one cannot name, so it
// is found by name (as the other ContextExtensionsKt stand-in does).
namespace Mobi.Valrora.Bellelin.Pxtvui.Extensions
{
	public static partial class ContextExtensionsKt
	{
		public static Android.Content.Intent GetBottomNavigationActivityIntentForUser (this Android.Content.Context context) =>
			new Android.Content.Intent (context, Type.GetType ("Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation.BottomNavigationActivity, BellelinTV", true)!);
	}
}

// Stand-in for members of the Kotlin UI library (mobi.valrora.bellelin.pxtvui; host Java library) that 146's services
// call and no binding part binds: the context extensions that build the download notification's intents (they
// return null here: no screen is started).
namespace Mobi.Valrora.Bellelin.Pxtvui.Extensions
{
	public static partial class ContextExtensionsKt
	{
		public static Android.Content.Intent? GetIntentForMyDownloads (this Android.Content.Context context) => default;

		public static Android.Content.Intent? GetIntentForDownloadCancellation (this Android.Content.Context context, string serializedVodIdentifier) => default;
	}
}

// Stand-in for the app's Kotlin UI library (mobi.valrora.bellelin.pxtvui, bound in 148/068): SingleLiveEvent.call()
// posts a null value, as the Kotlin class does to fire the event.
namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata
{
	public partial class SingleLiveEvent
	{
		public virtual void Call () => PostValue (null);
	}
}
