/*
 * Wraps a Java object that implements the media-controls-view interface so managed code can call
 * it, and carries the callback that lets Java reach a managed implementation. Construction first
 * checks the handle against the interface, then keeps a global reference to the object's runtime
 * class. The property getter resolves its method ID against that class once and reuses it. Dispose
 * releases the class reference before the base disposal runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='IMediaControlsView']"
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/IMediaControlsView", DoNotGenerateAcw=true)]
	internal class IMediaControlsViewInvoker : global::Java.Lang.Object, global::Com.Fenviren.Dioptra.Core.IMediaControlsView {

		/// <summary>
		/// Binds JNI lookups for this type to the interface's Java class name; java_class_ref and
		/// ThresholdType both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/IMediaControlsView", typeof (IMediaControlsViewInvoker));

		IntPtr class_ref;

		public static new global::Com.Fenviren.Dioptra.Core.IMediaControlsView GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.IMediaControlsView> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose Java object does not implement
		/// the interface throws InvalidCastException before the wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.dioptra.core.IMediaControlsView"));
			return handle;
		}

		/// <summary>
		/// Resetting class_ref to zero after the delete means a second Dispose skips the delete
		/// instead of deleting the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Static because Validate needs the interface class before any instance exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObjectClass yields only a local reference, so it is promoted to a global one that
		/// lives as long as this wrapper, and the local one is freed at once.
		/// </summary>
		public IMediaControlsViewInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getSeekPresenter;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetSeekPresenterHandler ()
		{
			if (cb_getSeekPresenter == null)
				cb_getSeekPresenter = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetSeekPresenter);
			return cb_getSeekPresenter;
		}

		static IntPtr n_GetSeekPresenter (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference passed in belongs to the Java caller, so the
			// lookup must not take ownership of it.
			global::Com.Fenviren.Dioptra.Core.IMediaControlsView __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.IMediaControlsView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SeekPresenter);
		}
#pragma warning restore 0169

		IntPtr id_getSeekPresenter;
		public unsafe global::Java.Lang.Object SeekPresenter {
			get {
				// id_getSeekPresenter is per instance, so each wrapper does one GetMethodID lookup
				// on its first read and reuses the ID afterwards.
				if (id_getSeekPresenter == IntPtr.Zero)
					id_getSeekPresenter = JNIEnv.GetMethodID (class_ref, "getSeekPresenter", "()Lcom/fenviren/dioptra/core/ISeekPresenter;");
				// The result arrives as a local reference; TransferLocalRef hands it to the
				// returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSeekPresenter), JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
