/*
 * Wraps a Java object that implements the download button click listener, so managed code can call
 * its four methods. It also supplies the static entry points through which Java calls reach a
 * managed implementation. Construction checks that the handle is an instance of the Java interface
 * and then keeps a global reference to the object's actual class. Each outgoing call looks up its
 * method ID from that class on first use and caches it per instance. Incoming calls pass from a
 * cached static delegate to an n_ method, which finds the managed object for the Java reference
 * and calls the interface method on it.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg']/interface[@name='DownloadButtonClickListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/DownloadButtonClickListener", DoNotGenerateAcw=true)]
	internal partial class IDownloadButtonClickListenerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener {

		/// <summary>
		/// Binding metadata for the Java interface type itself, shared by all instances and used
		/// for the instance-of check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/DownloadButtonClickListener", typeof (IDownloadButtonClickListenerInvoker));
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance class of the wrapped object rather than the interface type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a JNI handle to a managed object typed as the listener interface, with
		/// ownership of the handle governed by transfer.
		/// </summary>
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of an unrelated Java type is rejected with
		/// an InvalidCastException naming both types before any wrapper state exists.
		/// </summary>
		new static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (global::System.String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                                                               global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.dtg.DownloadButtonClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion means a second Dispose finds nothing to delete.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDownloadButtonClickListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is only valid in the current JNI frame, so it is promoted
			// to a global reference for the wrapper's lifetime and the local one is freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Marshalling delegate for the cancel callback, built on first request and shared by all
		/// instances.
		/// </summary>
		static Delegate? cb_onCancelDownloadClicked;
		/// <summary>
		/// Method ID for onCancelDownloadClicked, zero until the first outgoing call resolves it.
		/// </summary>
		IntPtr id_onCancelDownloadClicked;
#pragma warning disable 0169
		static Delegate GetOnCancelDownloadClickedHandler ()
		{
			if (cb_onCancelDownloadClicked == null)
				cb_onCancelDownloadClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelDownloadClicked);
			return cb_onCancelDownloadClicked;
		}

		/// <summary>
		/// Entry point when Java invokes the callback: it looks up the managed object for
		/// native__this without taking ownership of that reference and calls its
		/// OnCancelDownloadClicked.
		/// </summary>
		static void n_OnCancelDownloadClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancelDownloadClicked ();
		}
#pragma warning restore 0169

		public unsafe void OnCancelDownloadClicked ()
		{
			// Resolved against the object's own class with the "()V" signature, meaning no
			// arguments and a void result.
			if (id_onCancelDownloadClicked == IntPtr.Zero)
				id_onCancelDownloadClicked = JNIEnv.GetMethodID (class_ref, "onCancelDownloadClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCancelDownloadClicked);
		}

		/// <summary>
		/// The delete, navigate and request callbacks below repeat the cancel pattern, each with
		/// its own cached delegate and method ID.
		/// </summary>
		static Delegate? cb_onDeleteDownloadClicked;
		IntPtr id_onDeleteDownloadClicked;
#pragma warning disable 0169
		static Delegate GetOnDeleteDownloadClickedHandler ()
		{
			if (cb_onDeleteDownloadClicked == null)
				cb_onDeleteDownloadClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDeleteDownloadClicked);
			return cb_onDeleteDownloadClicked;
		}

		static void n_OnDeleteDownloadClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDeleteDownloadClicked ();
		}
#pragma warning restore 0169

		public unsafe void OnDeleteDownloadClicked ()
		{
			if (id_onDeleteDownloadClicked == IntPtr.Zero)
				id_onDeleteDownloadClicked = JNIEnv.GetMethodID (class_ref, "onDeleteDownloadClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDeleteDownloadClicked);
		}

		static Delegate? cb_onNavigateToDownloadPlayerClicked;
		IntPtr id_onNavigateToDownloadPlayerClicked;
#pragma warning disable 0169
		static Delegate GetOnNavigateToDownloadPlayerClickedHandler ()
		{
			if (cb_onNavigateToDownloadPlayerClicked == null)
				cb_onNavigateToDownloadPlayerClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnNavigateToDownloadPlayerClicked);
			return cb_onNavigateToDownloadPlayerClicked;
		}

		static void n_OnNavigateToDownloadPlayerClicked (IntPtr jnienv, IntPtr native__this)
		{
			// The null-forgiving operator treats the looked-up object as always present.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNavigateToDownloadPlayerClicked ();
		}
#pragma warning restore 0169

		public unsafe void OnNavigateToDownloadPlayerClicked ()
		{
			if (id_onNavigateToDownloadPlayerClicked == IntPtr.Zero)
				id_onNavigateToDownloadPlayerClicked = JNIEnv.GetMethodID (class_ref, "onNavigateToDownloadPlayerClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onNavigateToDownloadPlayerClicked);
		}

		static Delegate? cb_onRequestDownloadClicked;
		IntPtr id_onRequestDownloadClicked;
#pragma warning disable 0169
		static Delegate GetOnRequestDownloadClickedHandler ()
		{
			if (cb_onRequestDownloadClicked == null)
				cb_onRequestDownloadClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRequestDownloadClicked);
			return cb_onRequestDownloadClicked;
		}

		static void n_OnRequestDownloadClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRequestDownloadClicked ();
		}
#pragma warning restore 0169

		public unsafe void OnRequestDownloadClicked ()
		{
			// The ID is cached per instance, so each new wrapper repeats this lookup once.
			if (id_onRequestDownloadClicked == IntPtr.Zero)
				id_onRequestDownloadClicked = JNIEnv.GetMethodID (class_ref, "onRequestDownloadClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRequestDownloadClicked);
		}

	}
}
