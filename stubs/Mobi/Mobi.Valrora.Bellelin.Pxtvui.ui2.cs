// Stand-in for the Kotlin UI library's own Java classes (mobi.valrora.bellelin.pxtvui.*; host library) that its C# binding names but does not bind: no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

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
