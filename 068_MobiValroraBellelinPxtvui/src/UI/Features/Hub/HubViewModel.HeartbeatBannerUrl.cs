using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub {

	// The hub screen's heartbeat banner (a later member of the UI library's HubViewModel than this 068 binding
	// holds; DrabeTec's HomeScreenViewModelAdapter overrides it): the banner image URL the screen shows.
	public abstract partial class HubViewModel {

		[Register ("heartbeatBannerUrl", "()Landroidx/lifecycle/LiveData;", "GetHeartbeatBannerUrlHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData HeartbeatBannerUrl ();
	}

	internal partial class HubViewModelInvoker {

		[Register ("heartbeatBannerUrl", "()Landroidx/lifecycle/LiveData;", "GetHeartbeatBannerUrlHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData HeartbeatBannerUrl ()
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("heartbeatBannerUrl.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
