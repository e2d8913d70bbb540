using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	/// <summary>
	/// Wraps a Java object that implements TimelineChangedListener when no managed implementation exists for it.
	/// The Java calls themselves stand in Additions.cs.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/player/TimelineChangedListener", DoNotGenerateAcw=true)]
	internal partial class ITimelineChangedListenerInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Player.ITimelineChangedListener {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/TimelineChangedListener", typeof (ITimelineChangedListenerInvoker));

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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Global reference to the concrete Java class of the wrapped object; method IDs resolve against it.
		IntPtr class_ref;

		public static global::Com.Solralor.Android.Player.ITimelineChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITimelineChangedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.TimelineChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITimelineChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onTimelineChanged_Lcom_solralor_android_player_models_Timeline_;
#pragma warning disable 0169
		static Delegate GetOnTimelineChanged_Lcom_solralor_android_player_models_Timeline_Handler ()
		{
			if (cb_onTimelineChanged_Lcom_solralor_android_player_models_Timeline_ == null)
				cb_onTimelineChanged_Lcom_solralor_android_player_models_Timeline_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTimelineChanged_Lcom_solralor_android_player_models_Timeline_);
			return cb_onTimelineChanged_Lcom_solralor_android_player_models_Timeline_;
		}

		static void n_OnTimelineChanged_Lcom_solralor_android_player_models_Timeline_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITimelineChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.Timeline> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTimelineChanged (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onTimelineChanged_Lcom_solralor_android_player_models_Timeline_;
	}
}
