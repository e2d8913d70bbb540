/*
 * Lets managed code call a Java OnPlayerStateListener through IOnPlayerStateListener, and delivers
 * Java-side onNewState calls to managed listeners. The constructor validates the handle's Java
 * type and keeps a global reference to its concrete class. OnNewState resolves the Java method ID
 * once against that class and calls it with the state's handle. The static n_OnNewState path goes
 * the other way, turning JNI handles into managed objects, and its delegate is cached after it is
 * first created. Dispose frees the class reference.
 */
using System;

using Android.Runtime;

namespace Com.Syrelor.Velrevia.UI.Player.Wrapper
{
	[global::Android.Runtime.Register("com/syrelor/velrevia/ui/player/wrapper/OnPlayerStateListener", DoNotGenerateAcw=true)]
	internal class IOnPlayerStateListenerInvoker : global::Java.Lang.Object, IOnPlayerStateListener
	{
		/// <summary>
		/// Type name and managed type shared by all instances; the basis for JniPeerMembers,
		/// ThresholdType and the interface class handle.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/wrapper/OnPlayerStateListener", typeof (IOnPlayerStateListenerInvoker));

		/// <summary>
		/// Global reference to the concrete Java class, set in the constructor and cleared in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		static Delegate? cb_onNewState_Lcom_syrelor_velrevia_domain_models_player_PlayerState_;

		/// <summary>
		/// Builds the (env, this, object) native delegate on first request and returns the same one
		/// afterwards.
		/// </summary>
		static Delegate GetOnNewState_Lcom_syrelor_velrevia_domain_models_player_PlayerState_Handler ()
		{
			if (cb_onNewState_Lcom_syrelor_velrevia_domain_models_player_PlayerState_ == null)
				cb_onNewState_Lcom_syrelor_velrevia_domain_models_player_PlayerState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNewState_Lcom_syrelor_velrevia_domain_models_player_PlayerState_);
			return cb_onNewState_Lcom_syrelor_velrevia_domain_models_player_PlayerState_;
		}

		/// <summary>
		/// Looks up the managed listener for the receiver handle and wraps the state handle as a
		/// PlayerState, without taking ownership of either JNI reference; the ! operators add no
		/// null check.
		/// </summary>
		static void n_OnNewState_Lcom_syrelor_velrevia_domain_models_player_PlayerState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnPlayerStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnPlayerStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Syrelor.Velrevia.Domain.Models.Player.PlayerState? state = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Player.PlayerState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.OnNewState (state!);
		}

		/// <summary>
		/// Interface class handle, used only by Validate.
		/// </summary>
		private static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IOnPlayerStateListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnPlayerStateListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the actual Java class when the object is not an
		/// OnPlayerStateListener; it runs before the base constructor keeps the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.syrelor.velrevia.ui.player.wrapper.OnPlayerStateListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a repeated Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference from GetObjectClass is local, so it is copied to a global reference
		/// that outlives this call and the local one is freed.
		/// </summary>
		public IOnPlayerStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Stays zero until the first OnNewState call looks up onNewState with its PlayerState
		/// signature.
		/// </summary>
		IntPtr id_onNewState_Lcom_syrelor_velrevia_domain_models_player_PlayerState_;
		public unsafe void OnNewState (global::Com.Syrelor.Velrevia.Domain.Models.Player.PlayerState? state)
		{
			if (id_onNewState_Lcom_syrelor_velrevia_domain_models_player_PlayerState_ == IntPtr.Zero)
				id_onNewState_Lcom_syrelor_velrevia_domain_models_player_PlayerState_ = JNIEnv.GetMethodID (class_ref, "onNewState", "(Lcom/syrelor/velrevia/domain/models/player/PlayerState;)V");
			JValue* __args = stackalloc JValue [1];
			// A null state is passed as a null Java reference; a non-null state is cast to
			// Java.Lang.Object to take its handle, and that cast throws if the object is not a
			// Java peer.
			__args [0] = new JValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object)state).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onNewState_Lcom_syrelor_velrevia_domain_models_player_PlayerState_, __args);
		}

	}
}
