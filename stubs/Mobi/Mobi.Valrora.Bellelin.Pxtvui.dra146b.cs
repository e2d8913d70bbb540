// Stand-in for model classes of the Kotlin UI library (mobi.valrora.bellelin.pxtvui.models.*; host Java library)
// that the app builds and reads back: plain Kotlin data classes, so each keeps the values it is given
// (constructor arguments and set properties) for them to be read back.
using Android.OS;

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
