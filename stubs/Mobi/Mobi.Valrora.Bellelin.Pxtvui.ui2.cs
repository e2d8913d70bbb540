// Stand-in for the Kotlin UI library's own Java classes (mobi.valrora.bellelin.pxtvui.*; host library) that its C# binding names but does not bind: no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata
{
	[Register ("mobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "T" })]
	public partial class SingleLiveEvent : AndroidX.Lifecycle.MutableLiveData
	{
	}
}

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

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView", DoNotGenerateAcw = true)]
	public partial class FullScreenInformationView : AndroidX.ConstraintLayout.Widget.ConstraintLayout
	{
		[Register ("mobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView$InformationViewListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView/IInformationViewListenerInvoker")]
		public partial interface IInformationViewListener : IJavaObject, IJavaPeerable, IDisposable
		{
		}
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
