/*
 * Binds a Java activity derived from BaseActivity in both directions. Managed calls to Create,
 * AdapterItemSelected and AnalyticsTrackState go out through _members as virtual JNI invocations.
 * Java calls come in through the static n_ methods, which find the managed wrapper for the Java
 * object and dispatch to the virtual member, so managed overrides run. Each Register attribute
 * names a Get...Handler method that supplies the callback delegate; each handler builds that
 * delegate once and caches it in a static field.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/MobileDataUsageActivity", DoNotGenerateAcw = true)]
	public class MobileDataUsageActivity : Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity
	{
		/// <summary>
		/// Holds the class reference and cached method ids; ThresholdClass and ThresholdType report
		/// the same class to the base wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/MobileDataUsageActivity", typeof (MobileDataUsageActivity));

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
		/// Wraps an existing Java activity without creating a new Java object.
		/// </summary>
		protected MobileDataUsageActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe MobileDataUsageActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means the Java object already exists, so returning here avoids
			// creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, which may be a managed subclass;
			// SetHandle takes ownership of its local reference before FinishCreateInstance
			// completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Stays null until the handler first runs.
		/// </summary>
		static Delegate cb_create_Landroid_os_Bundle_;

		/// <summary>
		/// Wraps n_Create_Landroid_os_Bundle_ with JNINativeWrapper so it can be called from Java,
		/// and caches the result so later lookups reuse one delegate.
		/// </summary>
		static Delegate GetCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_create_Landroid_os_Bundle_ == null)
				cb_create_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Create_Landroid_os_Bundle_));
			return cb_create_Landroid_os_Bundle_;
		}

		static void n_Create_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			// DoNotTransfer is used because the incoming references belong to the Java caller, not
			// to this method.
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.MobileDataUsageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.Create (savedInstanceState);
		}

		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle savedInstanceState)
		{
			const string __id = "create.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle is passed to Java as IntPtr.Zero.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) savedInstanceState) == null ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the bundle reachable until the JNI call returns, so its handle is not
				// released while Java is still using it.
				GC.KeepAlive (savedInstanceState);
			}
		}

		static Delegate cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_enums_MobileDataUsage_;

		static Delegate GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_enums_MobileDataUsage_Handler ()
		{
			if (cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_enums_MobileDataUsage_ == null)
				cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_enums_MobileDataUsage_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_enums_MobileDataUsage_));
			return cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_enums_MobileDataUsage_;
		}

		/// <summary>
		/// Same inbound route as n_Create_Landroid_os_Bundle_, mapping the handle to a
		/// MobileDataUsage wrapper before calling the virtual method.
		/// </summary>
		static void n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_enums_MobileDataUsage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.MobileDataUsageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.AdapterItemSelected (item);
		}
		
		[Register ("adapterItemSelected", "(Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;)V", "GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_enums_MobileDataUsage_Handler")]
		public virtual unsafe void AdapterItemSelected (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage item)
		{
			const string __id = "adapterItemSelected.(Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (item);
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
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.MobileDataUsageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference, which Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
		
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// Calls the Java getter virtually and wraps the result, taking over its local
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
