/*
 * Binds a Java activity derived from BaseActivity that overrides create and
 * getAnalyticsTrackState. Outbound calls pass through _members as virtual JNI invocations. Inbound
 * calls arrive through the static n_ callbacks, which map the handles to managed objects and call
 * the virtual members, so any managed override is the code that runs. Each callback delegate is
 * created lazily by the handler that its Register attribute names, and is cached in a static
 * field.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsTermsAndConditionsActivity", DoNotGenerateAcw = true)]
	public class SettingsTermsAndConditionsActivity : Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity
	{
		/// <summary>
		/// Caches this Java class's reference and method ids for every member and for the threshold
		/// overrides.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsTermsAndConditionsActivity", typeof (SettingsTermsAndConditionsActivity));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the Java object already exists; transfer controls whether this wrapper owns
		/// the reference.
		/// </summary>
		protected SettingsTermsAndConditionsActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe SettingsTermsAndConditionsActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when a handle is already set, for example when the wrapper was built
			// around an existing Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the actual runtime type, then takes over its local
			// reference; FinishCreateInstance must follow SetHandle to complete construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_create_Landroid_os_Bundle_;

		static Delegate GetCreate_Landroid_os_Bundle_Handler ()
		{
			// Builds the marshalling delegate only on first use; later calls return the cached
			// one.
			if (cb_create_Landroid_os_Bundle_ == null)
				cb_create_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Create_Landroid_os_Bundle_));
			return cb_create_Landroid_os_Bundle_;
		}

		static void n_Create_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			// Neither handle is owned here, so both are wrapped with DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsTermsAndConditionsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.Create (savedInstanceState);
		}

		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle savedInstanceState)
		{
			const string __id = "create.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes IntPtr.Zero when savedInstanceState is null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) savedInstanceState) == null ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents the bundle from being collected before Java finishes with its handle.
				GC.KeepAlive (savedInstanceState);
			}
		}

		static Delegate cb_getAnalyticsTrackState;

		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAnalyticsTrackState));
			return cb_getAnalyticsTrackState;
		}

		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsTermsAndConditionsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh local reference to the managed property value.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
		
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// The returned reference is wrapped with TransferLocalRef, so the wrapper becomes
				// responsible for releasing it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
