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
