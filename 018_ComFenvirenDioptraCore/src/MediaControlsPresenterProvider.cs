/*
 * Wraps a Java object implementing the presenter-provider interface so managed code can read its
 * presenter, and gives Java a callback to read one from a managed implementation. The constructor
 * validates the handle and caches the object's runtime class globally. The getter resolves
 * getPresenter against that class once per wrapper, and Dispose frees the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='MediaControlsPresenterProvider']"
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/MediaControlsPresenterProvider", DoNotGenerateAcw=true)]
	internal class IMediaControlsPresenterProviderInvoker : global::Java.Lang.Object, global::Com.Fenviren.Dioptra.Core.IMediaControlsPresenterProvider {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/MediaControlsPresenterProvider", typeof (IMediaControlsPresenterProviderInvoker));

		IntPtr class_ref;

		public static new global::Com.Fenviren.Dioptra.Core.IMediaControlsPresenterProvider GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.IMediaControlsPresenterProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so the wrong Java type throws InvalidCastException and
		/// no wrapper is formed.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.dioptra.core.MediaControlsPresenterProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed after the delete so a second Dispose skips it.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// A global reference keeps the runtime class valid past this call; the local one is freed
		/// immediately.
		/// </summary>
		public IMediaControlsPresenterProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getPresenter;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on first request and reuses it.
		/// </summary>
		static Delegate GetGetPresenterHandler ()
		{
			if (cb_getPresenter == null)
				cb_getPresenter = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetPresenter);
			return cb_getPresenter;
		}

		static IntPtr n_GetPresenter (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer keeps ownership with the Java caller; the presenter read from the
			// managed object goes back as a fresh local JNI handle.
			global::Com.Fenviren.Dioptra.Core.IMediaControlsPresenterProvider __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.IMediaControlsPresenterProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Presenter);
		}
#pragma warning restore 0169

		IntPtr id_getPresenter;
		public unsafe global::Java.Lang.Object Presenter {
			get {
				// The Java signature says the result is a MediaControls, yet it is surfaced as a
				// plain Java object wrapper.
				if (id_getPresenter == IntPtr.Zero)
					id_getPresenter = JNIEnv.GetMethodID (class_ref, "getPresenter", "()Lcom/fenviren/dioptra/core/MediaControls;");
				// TransferLocalRef gives the returned local reference to the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPresenter), JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
