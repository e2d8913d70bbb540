using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences {

	public sealed partial class PreferencesHelper {

		// The volume state CacheVolumeState stored (a member of the UI library's PreferencesHelper that this 068 binding lacks; DrabeTec's ViewModelFactory reads it for every player).
		[Register ("getCachedVolumeState", "(Landroid/content/Context;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState? GetCachedVolumeState (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCachedVolumeState.(Landroid/content/Context;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
