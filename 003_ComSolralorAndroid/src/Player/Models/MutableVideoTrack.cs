/*
 * Wraps the Java class com/solralor/android/player/models/MutableVideoTrack, a subclass of
 * VideoTrack, so managed code can create it and call addQuality and both removeQuality overloads
 * through JNI. Every lookup goes through the shared _members table keyed by the Java class name.
 * Each Java method has three parts: a cached delegate getter named in its Register attribute, a
 * static n_ callback that Java reaches when a managed subclass overrides the method, and the
 * public virtual method that calls into Java. The callbacks turn raw Java references into managed
 * objects and dispatch to the virtual method, so managed overrides run.
 */
using Android.Runtime;
using Com.Solralor.Android.Player.Models;
using Java.Interop;
using System;


namespace Com.Solralor.Android.Player.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='MutableVideoTrack']"
	[global::Android.Runtime.Register ("com/solralor/android/player/models/MutableVideoTrack", DoNotGenerateAcw=true)]
	public class MutableVideoTrack : global::Com.Solralor.Android.Player.Models.VideoTrack {
		/// <summary>
		/// Peer member table that class_ref, the Threshold members and every constructor and method
		/// call rely on, so the class name string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/models/MutableVideoTrack", typeof (MutableVideoTrack));

		/// <summary>
		/// Hides the base class_ref so code at this level gets this class's JNI handle rather than
		/// VideoTrack's.
		/// </summary>
		internal new static IntPtr class_ref {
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
			// Reports this class and its managed type to the base wrapper; each subclass level
			// overrides these with its own values.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the wrapper whether it takes over the
		/// given reference.
		/// </summary>
		protected MutableVideoTrack (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='MutableVideoTrack']/constructor[@name='MutableVideoTrack' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MutableVideoTrack () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a null reference, so Handle is normally zero here; a nonzero
			// value means a Java peer already exists, and creating another would leave two Java
			// objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass create its own Java class instead of this one;
				// the handle is set before FinishCreateInstance runs the "()V" constructor, so
				// Java callbacks during construction can find this object.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='MutableVideoTrack']/constructor[@name='MutableVideoTrack' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe MutableVideoTrack (long durationUs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// durationUs goes to Java as a long under "(J)V" with no conversion, so 5000000
				// arrives as 5000000.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (durationUs);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate built once and reused for every Java callback to addQuality.
		/// </summary>
		static Delegate cb_addQuality_Lcom_solralor_android_player_models_VideoTrackQuality_;
#pragma warning disable 0169
		static Delegate GetAddQuality_Lcom_solralor_android_player_models_VideoTrackQuality_Handler ()
		{
			// The cast to _JniMarshal_PPL_V fixes the native shape: JNI environment, this, one
			// object reference, void return.
			if (cb_addQuality_Lcom_solralor_android_player_models_VideoTrackQuality_ == null)
				cb_addQuality_Lcom_solralor_android_player_models_VideoTrackQuality_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddQuality_Lcom_solralor_android_player_models_VideoTrackQuality_);
			return cb_addQuality_Lcom_solralor_android_player_models_VideoTrackQuality_;
		}

		static void n_AddQuality_Lcom_solralor_android_player_models_VideoTrackQuality_ (IntPtr jnienv, IntPtr native__this, IntPtr native_quality)
		{
			// DoNotTransfer leaves both references owned by the Java caller; the wrappers only
			// borrow them.
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.MutableVideoTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var quality = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.VideoTrackQuality> (native_quality, JniHandleOwnership.DoNotTransfer)!;
			__this.AddQuality (quality);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='MutableVideoTrack']/method[@name='addQuality' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.models.VideoTrackQuality']]"
		[Register ("addQuality", "(Lcom/solralor/android/player/models/VideoTrackQuality;)V", "GetAddQuality_Lcom_solralor_android_player_models_VideoTrackQuality_Handler")]
		public virtual unsafe void AddQuality (global::Com.Solralor.Android.Player.Models.VideoTrackQuality? quality)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null quality is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (quality == null ? IntPtr.Zero : ((global::Java.Lang.Object) quality).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addQuality.(Lcom/solralor/android/player/models/VideoTrackQuality;)V", this, __args);
			} finally {
				// Keeps quality from being collected until the Java call returns, so the handle
				// passed in __args stays valid for the whole call.
				global::System.GC.KeepAlive (quality);
			}
		}

		/// <summary>
		/// Cache for the object overload of removeQuality, kept apart from cb_removeQuality_I
		/// because the JNI signatures differ.
		/// </summary>
		static Delegate cb_removeQuality_Lcom_solralor_android_player_models_VideoTrackQuality_;
#pragma warning disable 0169
		static Delegate GetRemoveQuality_Lcom_solralor_android_player_models_VideoTrackQuality_Handler ()
		{
			// Same lazy creation as the addQuality handler, wrapping n_RemoveQuality with the same
			// marshal shape.
			if (cb_removeQuality_Lcom_solralor_android_player_models_VideoTrackQuality_ == null)
				cb_removeQuality_Lcom_solralor_android_player_models_VideoTrackQuality_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveQuality_Lcom_solralor_android_player_models_VideoTrackQuality_);
			return cb_removeQuality_Lcom_solralor_android_player_models_VideoTrackQuality_;
		}

		static void n_RemoveQuality_Lcom_solralor_android_player_models_VideoTrackQuality_ (IntPtr jnienv, IntPtr native__this, IntPtr native_quality)
		{
			// Resolves both references without taking ownership, then dispatches to the virtual
			// overload that takes a VideoTrackQuality.
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.MutableVideoTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var quality = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.VideoTrackQuality> (native_quality, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveQuality (quality);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='MutableVideoTrack']/method[@name='removeQuality' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.models.VideoTrackQuality']]"
		[Register ("removeQuality", "(Lcom/solralor/android/player/models/VideoTrackQuality;)V", "GetRemoveQuality_Lcom_solralor_android_player_models_VideoTrackQuality_Handler")]
		public virtual unsafe void RemoveQuality (global::Com.Solralor.Android.Player.Models.VideoTrackQuality? quality)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (quality == null ? IntPtr.Zero : ((global::Java.Lang.Object) quality).Handle);
				// The full name plus signature string selects the object overload, because Java
				// has two removeQuality methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeQuality.(Lcom/solralor/android/player/models/VideoTrackQuality;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (quality);
			}
		}

		/// <summary>
		/// Separate cache for the int overload, whose native shape is _JniMarshal_PPI_V.
		/// </summary>
		static Delegate cb_removeQuality_I;
#pragma warning disable 0169
		static Delegate GetRemoveQuality_IHandler ()
		{
			if (cb_removeQuality_I == null)
				cb_removeQuality_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RemoveQuality_I);
			return cb_removeQuality_I;
		}

		/// <summary>
		/// The index arrives as a plain JNI int, so only the this reference needs resolving.
		/// </summary>
		static void n_RemoveQuality_I (IntPtr jnienv, IntPtr native__this, int qualityIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.MutableVideoTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveQuality (qualityIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='MutableVideoTrack']/method[@name='removeQuality' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeQuality", "(I)V", "GetRemoveQuality_IHandler")]
		public virtual unsafe void RemoveQuality (int qualityIndex)
		{
			// No try/finally or KeepAlive is needed here because the only argument is an int, not
			// a managed object whose handle must stay valid; for example, 2 goes into the single
			// slot and Java receives 2.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (qualityIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeQuality.(I)V", this, __args);
		}

	}
}
