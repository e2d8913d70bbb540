/*
 * Wraps a Java object that implements BottomSheetClickListener so .NET code can call it, and holds
 * static native callbacks for calls made in the other direction. Construction first checks the
 * handle against the Java interface, then keeps a global reference to the object's concrete class.
 * Each of the five call methods looks up its Java method ID on that class the first time it is
 * used, then calls it with no arguments. Each n_ method turns a call from Java into the same call
 * on the managed listener found from the native this pointer.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BottomSheetClickListener", DoNotGenerateAcw=true)]
	internal class IBottomSheetClickListenerInvoker : global::Java.Lang.Object, IBottomSheetClickListener {
		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, not the interface; it
		/// is used for method ID lookups and as ThresholdClass, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class comes from _members and is what Validate checks handles against.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IBottomSheetClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBottomSheetClickListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a handle that is not a
		/// BottomSheetClickListener throws InvalidCastException, naming its real class, before any
		/// peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.BottomSheetClickListener"));
			return handle;
		}

		/// <summary>
		/// Resetting class_ref to zero after deleting it stops a second Dispose from deleting the
		/// same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBottomSheetClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame; it is promoted to a global one for the invoker's lifetime and the local one
			// is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onBottomSheetClosed;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate for n_OnBottomSheetClosed on the first request and returns
		/// the cached one after that.
		/// </summary>
		static Delegate GetOnBottomSheetClosedHandler ()
		{
			if (cb_onBottomSheetClosed == null)
				cb_onBottomSheetClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnBottomSheetClosed);
			return cb_onBottomSheetClosed;
		}

		static void n_OnBottomSheetClosed (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the caller; the null-forgiving
			// operator assumes a managed peer is found.
			IBottomSheetClickListener __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBottomSheetClosed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet; the value is cached for each
		/// instance because it depends on class_ref.
		/// </summary>
		IntPtr id_onBottomSheetClosed;
		public void OnBottomSheetClosed ()
		{
			// "()V" is the JNI signature of a method that takes no arguments and returns void.
			if (id_onBottomSheetClosed == IntPtr.Zero)
				id_onBottomSheetClosed = JNIEnv.GetMethodID (class_ref, "onBottomSheetClosed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBottomSheetClosed);
		}

		static Delegate? cb_onRecordClicked;
#pragma warning disable 0169
		/// <summary>
		/// Same create-once caching as GetOnBottomSheetClosedHandler, for n_OnRecordClicked.
		/// </summary>
		static Delegate GetOnRecordClickedHandler ()
		{
			if (cb_onRecordClicked == null)
				cb_onRecordClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRecordClicked);
			return cb_onRecordClicked;
		}

		static void n_OnRecordClicked (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed listener without taking ownership and forwards the record click
			// to it.
			IBottomSheetClickListener __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRecordClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onRecordClicked;
		public void OnRecordClicked ()
		{
			// Looks up the ID only the first time, then calls the Java method on the wrapped
			// object.
			if (id_onRecordClicked == IntPtr.Zero)
				id_onRecordClicked = JNIEnv.GetMethodID (class_ref, "onRecordClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRecordClicked);
		}

		static Delegate? cb_onRecordSerieClicked;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for n_OnRecordSerieClicked, built on its first request.
		/// </summary>
		static Delegate GetOnRecordSerieClickedHandler ()
		{
			if (cb_onRecordSerieClicked == null)
				cb_onRecordSerieClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRecordSerieClicked);
			return cb_onRecordSerieClicked;
		}

		static void n_OnRecordSerieClicked (IntPtr jnienv, IntPtr native__this)
		{
			IBottomSheetClickListener __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRecordSerieClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onRecordSerieClicked;
		public void OnRecordSerieClicked ()
		{
			// Same lazy lookup of the method ID against class_ref as in OnBottomSheetClosed.
			if (id_onRecordSerieClicked == IntPtr.Zero)
				id_onRecordSerieClicked = JNIEnv.GetMethodID (class_ref, "onRecordSerieClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRecordSerieClicked);
		}

		static Delegate? cb_onStopRecordingClicked;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for n_OnStopRecordingClicked, built on its first request.
		/// </summary>
		static Delegate GetOnStopRecordingClickedHandler ()
		{
			if (cb_onStopRecordingClicked == null)
				cb_onStopRecordingClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStopRecordingClicked);
			return cb_onStopRecordingClicked;
		}

		static void n_OnStopRecordingClicked (IntPtr jnienv, IntPtr native__this)
		{
			IBottomSheetClickListener __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStopRecordingClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onStopRecordingClicked;
		public void OnStopRecordingClicked ()
		{
			// Lazy ID lookup, then a call with no arguments on Handle.
			if (id_onStopRecordingClicked == IntPtr.Zero)
				id_onStopRecordingClicked = JNIEnv.GetMethodID (class_ref, "onStopRecordingClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStopRecordingClicked);
		}

		static Delegate? cb_onStopSerieRecordingClicked;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for n_OnStopSerieRecordingClicked, built on its first request.
		/// </summary>
		static Delegate GetOnStopSerieRecordingClickedHandler ()
		{
			if (cb_onStopSerieRecordingClicked == null)
				cb_onStopSerieRecordingClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStopSerieRecordingClicked);
			return cb_onStopSerieRecordingClicked;
		}

		static void n_OnStopSerieRecordingClicked (IntPtr jnienv, IntPtr native__this)
		{
			IBottomSheetClickListener __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStopSerieRecordingClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onStopSerieRecordingClicked;
		public void OnStopSerieRecordingClicked ()
		{
			// Lazy ID lookup, then a call with no arguments on Handle.
			if (id_onStopSerieRecordingClicked == IntPtr.Zero)
				id_onStopSerieRecordingClicked = JNIEnv.GetMethodID (class_ref, "onStopSerieRecordingClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStopSerieRecordingClicked);
		}

		/// <summary>
		/// Pairs the Java interface name with this invoker type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BottomSheetClickListener", typeof (IBottomSheetClickListenerInvoker));
	}
}
