/*
 * Wraps a Java object that implements the player-control interface, so that managed code can call
 * it. The static `_members` is built from the Java class path. The properties and methods look up
 * Java methods in it by name and JNI signature, then invoke them on the wrapped instance. Two
 * further types carry a volume-multiplier callback across the boundary in opposite directions. The
 * Invoker lets managed code call a Java listener through cached method IDs. The Implementor is a
 * Java-visible object whose `onVolumeMultiplier` callback raises a managed `EventHandler`.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2 {
	/// <summary>
	/// With `DoNotGenerateAcw=true`, no Java wrapper class is generated for this type, so the Java
	/// class named here must already exist at run time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/AudioFocusManagerProxy", DoNotGenerateAcw=true)]
	public sealed class AudioFocusManagerProxy : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.AudioFocusManager.IPlayerControl {
		/// <summary>
		/// Gives the JNI handle of the Java class resolved by `_members`, which is shared by every
		/// instance of this wrapper.
		/// </summary>
		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java reference; `transfer` decides whether this wrapper
		/// takes over and later releases that reference.
		/// </summary>
		internal AudioFocusManagerProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe float VolumeMultiplier {
			[Register ("getVolumeMultiplier", "()F", "")]
			get {
				const string __id = "getVolumeMultiplier.()F";

				// No argument array is needed because the signature `()F` takes none; the Java
				// float comes back as the managed float unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				var __result = __rm;
				return __result;
			}
			[Register ("setVolumeMultiplier", "(F)V", "")]
			set {
				const string __id = "setVolumeMultiplier.(F)V";

				// The single float argument lives on the stack only for this call, which is why
				// the accessor is declared `unsafe`.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}
		
		[global::Android.Runtime.Register ("abandonAudioFocus", "()V", "")]
		public unsafe void AbandonAudioFocus ()
		{
			const string __id = "abandonAudioFocus.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("executePlayerCommand", "(I)V", "")]
		public unsafe void ExecutePlayerCommand (int playerCommand)
		{
			const string __id = "executePlayerCommand.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			// The command is passed through as a raw int with no range check on this side.
			__args [0] = new JniArgumentValue (playerCommand);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			const string __id = "release.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("updateAudioFocus", "(Ljava/lang/Boolean;I)V", "")]
		public unsafe void UpdateAudioFocus (global::Java.Lang.Boolean playWhenReady, int state)
		{
			const string __id = "updateAudioFocus.(Ljava/lang/Boolean;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null `playWhenReady` reaches Java as a null reference (`IntPtr.Zero`);
				// otherwise only its raw JNI handle goes into the argument array.
				__args [0] = new JniArgumentValue ((playWhenReady == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playWhenReady).Handle);
				__args [1] = new JniArgumentValue (state);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle is in `__args`, so this keeps the managed wrapper reachable
				// until the Java call has returned and its handle cannot be released mid-call.
				GC.KeepAlive (playWhenReady);
			}
		}
		
		/// <summary>
		/// Runs the same JNI call as assigning `VolumeMultiplier`, namely
		/// `setVolumeMultiplier.(F)V`.
		/// </summary>
		public void SetVolumeMultiplier (float p0)
		{
			VolumeMultiplier = p0;
		}
		
		/// <summary>
		/// The class path string must match the `Register` attribute on the class; `class_ref`,
		/// `ThresholdClass` and every method call resolve through this object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/AudioFocusManagerProxy", typeof (AudioFocusManagerProxy));
		
		/// <summary>
		/// Carries the float received by `OnVolumeMultiplier` to managed handlers.
		/// </summary>
		public class VolumeMultiplayerEventArgs : EventArgs
		{
			private float p0;
			
			public VolumeMultiplayerEventArgs (float p0)
			{
				this.p0 = p0;
			}
			
			public float P0 {
				get {
					return p0;
				}
			}
		}
		
		/// <summary>
		/// The `mono/` class name registers a Java type for this managed class, so Java code can
		/// hold it as a listener.
		/// </summary>
		[Register ("mono/com/google/android/exoplayer2/AudioFocusManagerProxy_VolumeMultiplayerListenerImplementor")]
		internal sealed class IVolumeMultiplayerListenerImplementor : global::Java.Lang.Object, IVolumeMultiplayerListener
		{
			object sender;
			public unsafe IVolumeMultiplayerListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means the Java object already exists, for example when Java
				// created it, so a second Java instance must not be made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				// Creates the Java object through its no-argument constructor; `SetHandle` takes
				// over the local reference before `FinishCreateInstance` completes the
				// construction.
				var __h = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__h.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

			/// <summary>
			/// Public multicast delegate field; every handler added here runs on each callback,
			/// with the sender given to the constructor.
			/// </summary>
			public EventHandler<VolumeMultiplayerEventArgs> Handler;

			public void OnVolumeMultiplier (float p0)
			{
				// Reading the field once into a local means a handler removed between the null
				// check and the call cannot turn the call into a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new VolumeMultiplayerEventArgs (p0));
			}

			/// <summary>
			/// True when no handler is left attached.
			/// </summary>
			internal static bool __IsEmpty(IVolumeMultiplayerListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		/// <summary>
		/// The third `Register` argument names the Invoker type and the connector method that
		/// supplies the native callback delegate.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/AudioFocusManagerProxy$VolumeMultiplayerListener", "", "Com.Google.Android.Exoplayer2.AudioFocusManagerProxy/IVolumeMultiplayerListenerInvoker")]
		public interface IVolumeMultiplayerListener : IJavaObject, IJavaPeerable {
			[Register ("onVolumeMultiplier", "(F)V", "GetOnVolumeMultiplier_FHandler:Com.Google.Android.Exoplayer2.AudioFocusManagerProxy/IVolumeMultiplayerListenerInvoker, SolraLor.Exo.Core.Bindings")]
			 void OnVolumeMultiplier (float p0);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener, so that managed calls to
		/// `OnVolumeMultiplier` reach Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/AudioFocusManagerProxy$VolumeMultiplayerListener", DoNotGenerateAcw=true)]
		internal class IVolumeMultiplayerListenerInvoker : global::Java.Lang.Object, IVolumeMultiplayerListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/AudioFocusManagerProxy$VolumeMultiplayerListener", typeof (IVolumeMultiplayerListenerInvoker));

			static IntPtr java_class_ref {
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
				// Returns the instance field `class_ref` (the wrapped object's runtime class),
				// which shadows the outer static property of the same name.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static IVolumeMultiplayerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IVolumeMultiplayerListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, because it is evaluated as the base argument, so
			/// an object of the wrong type is rejected with `InvalidCastException` before any
			/// wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.AudioFocusManagerProxy.VolumeMultiplayerListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference is deleted once; zeroing it prevents a second
				// `Dispose` from deleting it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IVolumeMultiplayerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one so it outlives the current
				// JNI frame, then the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			
			static Delegate cb_onVolumeMultiplier_F;
			/// <summary>
			/// The delegate is created once and held in a static field, so it stays alive for as
			/// long as Java may call through it.
			/// </summary>
			static Delegate GetOnVolumeMultiplier_FHandler ()
			{
				if (cb_onVolumeMultiplier_F == null)
					cb_onVolumeMultiplier_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_OnVolumeMultiplier_F);
				return cb_onVolumeMultiplier_F;
			}

			static void n_OnVolumeMultiplier_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				// Entry point from Java: it finds the managed object for `native__this` without
				// taking ownership of the handle and forwards the float to it.
				global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.AudioFocusManagerProxy.IVolumeMultiplayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnVolumeMultiplier (p0);
			}
			
			IntPtr id_onVolumeMultiplier_F;
			public unsafe void OnVolumeMultiplier (float p0)
			{
				// The method ID is looked up against the object's own class on the first call and
				// cached per Invoker instance.
				if (id_onVolumeMultiplier_F == IntPtr.Zero)
					id_onVolumeMultiplier_F = JNIEnv.GetMethodID (class_ref, "onVolumeMultiplier", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVolumeMultiplier_F, __args);
			}
			
		}
			
		
	}
}
