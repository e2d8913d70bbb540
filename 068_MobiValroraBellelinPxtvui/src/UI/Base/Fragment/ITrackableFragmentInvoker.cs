/*
 * Lets a Java object that implements the TrackableFragment interface be used from C# as
 * ITrackableFragment. The constructor first checks that the handle implements the interface, then
 * keeps a global reference to the object's actual class in class_ref. The getters look up their
 * method IDs against that class on first use, cache them in per-instance fields and call them with
 * plain JNI calls. Dispose releases the class reference. The static n_* callbacks with cached
 * delegates route Java calls into managed implementations of the interface.
 */
using System;
using Android.Runtime;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking;


namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/interface[@name='TrackableFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/TrackableFragment", DoNotGenerateAcw=true)]
	internal class ITrackableFragmentInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment {
		/// <summary>
		/// Bound to the interface's Java name; java_class_ref below reads its class handle from
		/// here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/TrackableFragment", typeof (ITrackableFragmentInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class, held per instance until
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class itself, used only to check handles in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class of the wrapped object rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement
		/// TrackableFragment throws InvalidCastException and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.base.fragment.TrackableFragment"));
			return handle;
		}

		/// <summary>
		/// The zero check and reset mean a second Dispose does not delete the global reference
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITrackableFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid briefly, so it is
			// promoted to a global one and the local reference is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each cache stays null until its handler is first requested; later requests reuse it.
		/// </summary>
		static Delegate cb_getAnalyticsTrackState;
		static Delegate cb_getTrackingDataBuilderForScreen;
#pragma warning disable 0169

		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the caller owns native__this; the managed
			// ITrackableFragment implementation supplies the value.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet for this instance.
		/// </summary>
		IntPtr id_getAnalyticsTrackState;
		public global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/interface[@name='TrackableFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			get {
				// The lookup uses the object's concrete class, so the ID matches that class's
				// implementation.
				if (id_getAnalyticsTrackState == IntPtr.Zero)
					id_getAnalyticsTrackState = JNIEnv.GetMethodID (class_ref, "getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;");
				// A plain virtual JNI call; its local-reference result is taken over by GetObject.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (JNIEnv.CallObjectMethod  (Handle, id_getAnalyticsTrackState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTrackingDataBuilderForScreenHandler ()
		{
			if (cb_getTrackingDataBuilderForScreen == null)
				cb_getTrackingDataBuilderForScreen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackingDataBuilderForScreen);
			return cb_getTrackingDataBuilderForScreen;
		}

		static IntPtr n_GetTrackingDataBuilderForScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TrackingDataBuilderForScreen);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached the same way as id_getAnalyticsTrackState, on first read.
		/// </summary>
		IntPtr id_getTrackingDataBuilderForScreen;
		public global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder TrackingDataBuilderForScreen {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/interface[@name='TrackableFragment']/method[@name='getTrackingDataBuilderForScreen' and count(parameter)=0]"
			get {
				if (id_getTrackingDataBuilderForScreen == IntPtr.Zero)
					id_getTrackingDataBuilderForScreen = JNIEnv.GetMethodID (class_ref, "getTrackingDataBuilderForScreen", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;");
				// Returns the Java builder wrapped as a managed TrackingData.Builder, taking
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (JNIEnv.CallObjectMethod  (Handle, id_getTrackingDataBuilderForScreen), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
