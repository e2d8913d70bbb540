/*
 * Presents a Java view-model class to C# as an abstract class whose subclasses supply three
 * LiveData getters and the cancel and delete download requests. Each Register attribute pairs a
 * Java method name and JNI signature with a Get…Handler method. On first use, that handler builds
 * and caches a delegate to an n_ method. The n_ method finds the managed object for the incoming
 * Java pointer and calls its member. OnCastPlayerClosed runs the other way, invoking the Java
 * method through _members, which binds this type to its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build to create no Java wrapper class for this type,
	/// because the Java class named here already exists.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/dtg/DownloadPlayerViewModel", DoNotGenerateAcw=true)]
	public abstract class DownloadPlayerViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel {
		/// <summary>
		/// Holds the delegate that GetGetContentLiveDataHandler builds; it stays null until Java
		/// first asks for that handler, and the other cb_ fields follow the same pattern.
		/// </summary>
		static Delegate? cb_getContentLiveData;

		/// <summary>
		/// The only nullable getter here: when it returns null, n_GetContentLiveData hands Java a
		/// null reference instead of an object handle.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData? ContentLiveData {
			[global::Android.Runtime.Register ("getContentLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetContentLiveDataHandler")]
			get;
		}

		static Delegate? cb_getDownloadPercentage;

		public abstract global::AndroidX.Lifecycle.LiveData DownloadPercentage {
			[global::Android.Runtime.Register ("getDownloadPercentage", "()Landroidx/lifecycle/LiveData;", "GetGetDownloadPercentageHandler")]
			get;
		}

		static Delegate? cb_getDownloadState;

		public abstract global::AndroidX.Lifecycle.LiveData DownloadState {
			[global::Android.Runtime.Register ("getDownloadState", "()Landroidx/lifecycle/LiveData;", "GetGetDownloadStateHandler")]
			get;
		}

		/// <summary>
		/// OnCastPlayerClosed overrides a base member rather than being declared abstract, so only
		/// its callback cache appears at this point.
		/// </summary>
		static Delegate? cb_onCastPlayerClosed;

		static Delegate? cb_requestCancelDownload;

		[global::Android.Runtime.Register ("requestCancelDownload", "()V", "GetRequestCancelDownloadHandler")]
		public abstract void RequestCancelDownload ();

		static Delegate? cb_requestDeleteDownload;

		[global::Android.Runtime.Register ("requestDeleteDownload", "()V", "GetRequestDeleteDownloadHandler")]
		public abstract void RequestDeleteDownload ();

		/// <summary>
		/// JNI class handle for the Java class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java handle and managed type to the Java.Lang.Object machinery so
		/// it can tell this type apart from managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes ownership of
		/// the passed reference.
		/// </summary>
		protected DownloadPlayerViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public DownloadPlayerViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this instance, so
			// creating another would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() passes the concrete subclass type, so the Java object is created for the
			// subclass's Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs the Java constructor, so
			// that callbacks made during construction can find this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetGetContentLiveDataHandler ()
		{
			// Only the first call builds the delegate; later calls reuse the cached one.
			if (cb_getContentLiveData is null)
				cb_getContentLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentLiveData);
			return cb_getContentLiveData;
		}

		static IntPtr n_GetContentLiveData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the pointer belongs to the calling JNI frame, and this
			// code only looks up the existing wrapper.
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg.DownloadPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference that Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.ContentLiveData);
		}

		static Delegate GetGetDownloadPercentageHandler ()
		{
			if (cb_getDownloadPercentage is null)
				cb_getDownloadPercentage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDownloadPercentage);
			return cb_getDownloadPercentage;
		}

		static IntPtr n_GetDownloadPercentage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg.DownloadPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DownloadPercentage);
		}

		static Delegate GetGetDownloadStateHandler ()
		{
			if (cb_getDownloadState is null)
				cb_getDownloadState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDownloadState);
			return cb_getDownloadState;
		}

		static IntPtr n_GetDownloadState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg.DownloadPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DownloadState);
		}

		static Delegate GetOnCastPlayerClosedHandler ()
		{
			if (cb_onCastPlayerClosed is null)
				cb_onCastPlayerClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCastPlayerClosed);
			return cb_onCastPlayerClosed;
		}

		static void n_OnCastPlayerClosed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg.DownloadPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This is a virtual call, so a managed subclass override runs if one exists.
			__this.OnCastPlayerClosed ();
		}

		[global::Android.Runtime.Register ("onCastPlayerClosed", "()V", "GetOnCastPlayerClosedHandler")]
		public override unsafe void OnCastPlayerClosed ()
		{
			// The id has the form "name.signature" and is used to look up the Java method in
			// _members.
			const string __id = "onCastPlayerClosed.()V";
			// Dispatches to the Java implementation as a virtual call on this object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetRequestCancelDownloadHandler ()
		{
			if (cb_requestCancelDownload is null)
				cb_requestCancelDownload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestCancelDownload);
			return cb_requestCancelDownload;
		}

		static void n_RequestCancelDownload (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg.DownloadPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's call to the abstract method that a managed subclass implements.
			__this.RequestCancelDownload ();
		}

		static Delegate GetRequestDeleteDownloadHandler ()
		{
			if (cb_requestDeleteDownload is null)
				cb_requestDeleteDownload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestDeleteDownload);
			return cb_requestDeleteDownload;
		}

		static void n_RequestDeleteDownload (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg.DownloadPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestDeleteDownload ();
		}

		/// <summary>
		/// Maps this managed type to its Java class name; the class handle, the type reported for
		/// dispatch, object creation and method invocation all go through it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/dtg/DownloadPlayerViewModel", typeof (DownloadPlayerViewModel));
	}
}
