// Stand-in for classes of the Kotlin UI library (mobi.valrora.bellelin.pxtvui; host Java library) that the bindings name but neither binding part binds: no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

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
