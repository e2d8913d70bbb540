/*
 * Lets managed code call a Java object that implements the TrackableFragment interface over JNI,
 * and lets Java call into a managed implementation. The constructor checks that the handle
 * implements the interface, then keeps a global reference to the object's own class. Each property
 * getter looks up its Java method ID against that class on first use, calls the method, and wraps
 * the returned local reference as a managed peer. The static n_ callbacks run the other way: Java
 * invokes them through cached delegates, and they read the same properties from the managed
 * object. Dispose releases the class reference before the base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/interface[@name='TrackableFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/TrackableFragment", DoNotGenerateAcw=true)]
	internal class ITrackableFragmentInvoker : Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment {
		static IntPtr java_class_ref {
			get {
				// This is the interface's class, taken from _members and used only by Validate;
				// class_ref holds the concrete object's class instead.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This returns the per-instance concrete class from the constructor, not the interface
			// class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// The transfer value decides whether the wrapper takes ownership of the handle's
			// reference.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The type check runs before the base constructor takes the handle, so an object that
			// does not implement the interface is never wrapped.
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.base.fragment.TrackableFragment"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a second Dispose call skip the release.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITrackableFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is only valid in the current JNI frame,
			// so it is promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getAnalyticsTrackState;
#pragma warning disable 0169
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			// The delegate is built on first request and reused after that.
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this. The result
			// goes back as a new local reference.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		IntPtr id_getAnalyticsTrackState;
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState? AnalyticsTrackState {
			get {
				// The ID is cached per instance because it is resolved against this instance's
				// class_ref.
				if (id_getAnalyticsTrackState == IntPtr.Zero)
					id_getAnalyticsTrackState = JNIEnv.GetMethodID (class_ref, "getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;");
				// TransferLocalRef hands the returned local reference to the wrapper, so the
				// getter does not delete it.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (JNIEnv.CallObjectMethod (Handle, id_getAnalyticsTrackState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTrackingDataBuilderForScreen;
#pragma warning disable 0169
		static Delegate GetGetTrackingDataBuilderForScreenHandler ()
		{
			if (cb_getTrackingDataBuilderForScreen == null)
				cb_getTrackingDataBuilderForScreen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackingDataBuilderForScreen);
			return cb_getTrackingDataBuilderForScreen;
		}

		static IntPtr n_GetTrackingDataBuilderForScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TrackingDataBuilderForScreen);
		}
#pragma warning restore 0169

		IntPtr id_getTrackingDataBuilderForScreen;
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder TrackingDataBuilderForScreen {
			get {
				if (id_getTrackingDataBuilderForScreen == IntPtr.Zero)
					id_getTrackingDataBuilderForScreen = JNIEnv.GetMethodID (class_ref, "getTrackingDataBuilderForScreen", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;");
				// This follows the same lookup and ownership steps as AnalyticsTrackState, but for
				// the nested Builder type.
				global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder __ret = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (JNIEnv.CallObjectMethod (Handle, id_getTrackingDataBuilderForScreen), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// The static fields above use this shared member table for the interface's class,
		/// JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/TrackableFragment", typeof (ITrackableFragmentInvoker));
	}
}
