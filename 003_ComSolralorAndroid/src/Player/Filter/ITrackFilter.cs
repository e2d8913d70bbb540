/*
 * Wraps a Java object that implements the TrackFilter interface so managed code can call its
 * filterTrack method through JNI as an ITrackFilter. The constructor checks that the handle really
 * implements the interface. It then keeps a global reference to the object's concrete Java class,
 * which FilterTrack uses to look up and cache the method ID once; Dispose releases that reference.
 * Calls also run the other way: Java enters through n_FilterTrack..., which wraps the raw handles
 * as managed peers and forwards to FilterTrack.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Solralor.Android.Player.Filter
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player.filter']/interface[@name='TrackFilter']"
	[Register("com/solralor/android/player/filter/TrackFilter", DoNotGenerateAcw = true)]
	internal class ITrackFilterInvoker : global::Java.Lang.Object, ITrackFilter
	{
		/// <summary>
		/// Peer table keyed by the Java interface name; java_class_ref reads its class handle so
		/// Validate can do its type check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/player/filter/TrackFilter", typeof(ITrackFilterInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the object's concrete runtime class captured in the constructor, not the
			// interface class.
			get { return class_ref; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static ITrackFilter GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITrackFilter>(handle, transfer);
		}

		static IntPtr Validate(IntPtr handle)
		{
			// Fails with InvalidCastException when the Java object does not implement the
			// interface, before the base constructor takes ownership of the handle.
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.solralor.android.player.filter.TrackFilter'.");
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// Zeroing the field after the delete makes a second Dispose call skip releasing the
			// same global reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public ITrackFilterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one and the local is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}

		static Delegate cb_filterTrack_Lcom_solralor_android_player_filter_FilterFormat_;

		static Delegate GetFilterTrack_Lcom_solralor_android_player_filter_FilterFormat_Handler()
		{
			// Built on first request and cached, so one delegate instance stays reachable while
			// Java may call back.
			if (cb_filterTrack_Lcom_solralor_android_player_filter_FilterFormat_ == null)
				cb_filterTrack_Lcom_solralor_android_player_filter_FilterFormat_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_FilterTrack_Lcom_solralor_android_player_filter_FilterFormat_));
			return cb_filterTrack_Lcom_solralor_android_player_filter_FilterFormat_;
		}

		static void n_FilterTrack_Lcom_solralor_android_player_filter_FilterFormat_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are borrowed from Java with DoNotTransfer, so neither is deleted here;
			// a zero FilterFormat handle reaches FilterTrack as null.
			var __this = global::Java.Lang.Object.GetObject<ITrackFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<FilterFormat>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FilterTrack(p0);
		}

		IntPtr id_filterTrack_Lcom_solralor_android_player_filter_FilterFormat_;

		public unsafe void FilterTrack(FilterFormat p0)
		{
			// Resolved against the concrete class on the first call and reused afterwards; a null
			// p0 is sent to Java as a null reference.
			if (id_filterTrack_Lcom_solralor_android_player_filter_FilterFormat_ == IntPtr.Zero)
				id_filterTrack_Lcom_solralor_android_player_filter_FilterFormat_ = JNIEnv.GetMethodID(class_ref, "filterTrack", "(Lcom/solralor/android/player/filter/FilterFormat;)V");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod(Handle, id_filterTrack_Lcom_solralor_android_player_filter_FilterFormat_, __args);
		}
	}
}
