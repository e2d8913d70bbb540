/*
 * Bridges the Java player-state listener, which has a single onNewState callback. Calls from C# go
 * through the Invoker over JNI to a Java implementation, calls from Java come in through its
 * static n_ method, and the Implementor turns each callback into one C# event carrying the state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Wrapper {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='OnPlayerStateListener']"
	[Register ("com/fenviren/dioptra/wrapper/OnPlayerStateListener", "", "Com.Fenviren.Dioptra.Wrapper.IOnPlayerStateListenerInvoker")]
	public partial interface IOnPlayerStateListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='OnPlayerStateListener']/method[@name='onNewState' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.PlayerState']]"
		[Register ("onNewState", "(Lcom/fenviren/dioptra/core/PlayerState;)V", "GetOnNewState_Lcom_fenviren_dioptra_core_PlayerState_Handler:Com.Fenviren.Dioptra.Wrapper.IOnPlayerStateListenerInvoker, fenviren.dioptra_support.player_wrapper")]
		void OnNewState (global::Com.Fenviren.Dioptra.Core.PlayerState state);

	}

	/// <summary>
	/// Wrapper for a Java object that implements OnPlayerStateListener but has no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/dioptra/wrapper/OnPlayerStateListener", DoNotGenerateAcw=true)]
	internal class IOnPlayerStateListenerInvoker : global::Java.Lang.Object, IOnPlayerStateListener {

		/// <summary>
		/// Global reference to the object's concrete Java class; the constructor creates it and
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		public static IOnPlayerStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnPlayerStateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object does not implement the listener before the base
			// constructor keeps them.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.dioptra.wrapper.OnPlayerStateListener"));
			return handle;
		}

		/// <summary>
		/// The base class is disposed after the class reference is freed, and the field is zeroed
		/// so a second Dispose does nothing.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is turned into a global one and freed,
		/// because a local reference would be invalid once this native frame returns.
		/// </summary>
		public IOnPlayerStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onNewState_Lcom_fenviren_dioptra_core_PlayerState_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate once and returns the same instance afterwards.
		/// </summary>
		static Delegate GetOnNewState_Lcom_fenviren_dioptra_core_PlayerState_Handler ()
		{
			if (cb_onNewState_Lcom_fenviren_dioptra_core_PlayerState_ == null)
				cb_onNewState_Lcom_fenviren_dioptra_core_PlayerState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNewState_Lcom_fenviren_dioptra_core_PlayerState_);
			return cb_onNewState_Lcom_fenviren_dioptra_core_PlayerState_;
		}

		/// <summary>
		/// Neither handle is owned here; the state object is wrapped as PlayerState and passed on
		/// as it is.
		/// </summary>
		static void n_OnNewState_Lcom_fenviren_dioptra_core_PlayerState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IOnPlayerStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IOnPlayerStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenviren.Dioptra.Core.PlayerState state = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.PlayerState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.OnNewState (state);
		}
#pragma warning restore 0169

		IntPtr id_onNewState_Lcom_fenviren_dioptra_core_PlayerState_;
		/// <summary>
		/// Method ID cached per wrapper after the first lookup on class_ref; a null state goes to
		/// Java as a null reference.
		/// </summary>
		public unsafe void OnNewState (global::Com.Fenviren.Dioptra.Core.PlayerState state)
		{
			if (id_onNewState_Lcom_fenviren_dioptra_core_PlayerState_ == IntPtr.Zero)
				id_onNewState_Lcom_fenviren_dioptra_core_PlayerState_ = JNIEnv.GetMethodID (class_ref, "onNewState", "(Lcom/fenviren/dioptra/core/PlayerState;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onNewState_Lcom_fenviren_dioptra_core_PlayerState_, __args);
		}

		/// <summary>
		/// Peer-member table for the interface, shared by all Invoker instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/wrapper/OnPlayerStateListener", typeof (IOnPlayerStateListenerInvoker));
	}

	/// <summary>
	/// Holds the state passed to the callback, possibly null, for event handlers.
	/// </summary>
	public class PlayerStateEventArgs : global::System.EventArgs {
		private global::Com.Fenviren.Dioptra.Core.PlayerState state;

		public PlayerStateEventArgs (global::Com.Fenviren.Dioptra.Core.PlayerState state)
		{
			this.state = state;
		}

		public global::Com.Fenviren.Dioptra.Core.PlayerState State {
			get { return state; }
		}
	}

	/// <summary>
	/// Java-callable listener that forwards onNewState to the Handler event delegate.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/fenviren/dioptra/wrapper/OnPlayerStateListenerImplementor")]
	internal sealed class IOnPlayerStateListenerImplementor : global::Java.Lang.Object, global::Com.Fenviren.Dioptra.Wrapper.IOnPlayerStateListener {
		object sender;

		/// <summary>
		/// Single delegate for the only callback; it may hold several handlers combined.
		/// </summary>
		public EventHandler<PlayerStateEventArgs> Handler;

		public IOnPlayerStateListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/fenviren/dioptra/wrapper/OnPlayerStateListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
#pragma warning disable 0169
		public void OnNewState (global::Com.Fenviren.Dioptra.Core.PlayerState state)
		{
			// Reading the field once keeps the null check and the invocation consistent if Handler
			// is changed concurrently.
			EventHandler<PlayerStateEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new PlayerStateEventArgs (state));
		}
#pragma warning restore 0169

		/// <summary>
		/// True when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IOnPlayerStateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
