/*
 * Lets managed code and a Java activity call each other over JNI, in both directions. When Java
 * calls getAnalyticsTrackState or getViewModelClass on a managed subclass, the call arrives
 * through the cached n_ callbacks and reaches the managed override. When managed code reads those
 * properties, the Java implementation runs, with the lookup going through the shared _members
 * table. GetIntent calls a static Java factory that builds the launch Intent from a context and an
 * authentication URL. Every lookup resolves the Java class through the one _members instance, so
 * its class path must match the Java class exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/login/LoginActivity", DoNotGenerateAcw=true)]
	public class LoginActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {
		/// <summary>
		/// Ties this managed type to its Java class by JNI name. Every method, constructor and
		/// field lookup in this class goes through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/login/LoginActivity", typeof (LoginActivity));

		static Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
		/// <summary>
		/// Only the connector string in the Register attribute on AnalyticsTrackState reaches this
		/// method, by name, when native methods are bound for a managed subclass. JNINativeWrapper
		/// builds the wrapped delegate on the first request, and cb_getAnalyticsTrackState keeps it
		/// for reuse.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Java enters managed code here. The managed wrapper for native__this is found without
		/// taking over that reference, the property is read, and Java gets back a new local
		/// reference that it owns.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		internal static IntPtr class_ref {
			get {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected LoginActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LoginActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and is now
			// activating its managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java
			// counterpart class. SetHandle then turns the local reference into one owned by this
			// wrapper before FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getViewModelClass;
#pragma warning disable 0169
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";

		// When this is a managed subclass, InvokeVirtualObjectMethod makes a non-virtual call. A
		// subclass that calls base therefore reaches the Java implementation instead of recursing
		// into its own override. GetObject takes over and frees the returned local reference.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";

		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getIntent", "(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetIntent (global::Android.Content.Context context, string authenticationUrl)
		{
			IntPtr native_authenticationUrl = global::Android.Runtime.JNIEnv.NewString (authenticationUrl);
			try {
				// The two arguments live on the stack only for this call. A null context is passed
				// to Java as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_authenticationUrl);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getIntent.(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string's local reference is freed even when the Java call throws. KeepAlive
				// stops the context wrapper, and with it its handle, from being collected before
				// the call has finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_authenticationUrl);
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
