/*
 * Wraps a Java holder of the player's observable state. Thirteen LiveData fields cover output
 * visibility, live-airing and live-possible flags, errors, the player state, replay, seeking,
 * video length and positions, and waiting for a stream to start. The field properties read and
 * write the Java instance fields directly through JNI and call no Java method. Instance, Init,
 * PlayerType and PostError forward to Java methods. LiveData is untyped here, so anything read
 * from these objects arrives as a plain Java object that callers must cast.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerStateHolder", DoNotGenerateAcw=true)]
	public sealed class PlayerStateHolder : global::Java.Lang.Object {

		/// <summary>
		/// The getter reads the canShowOutput field on every access and wraps it as an untyped
		/// LiveData. The wrapper takes ownership of the local reference, so nothing needs deleting
		/// afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("canShowOutput")]
		public global::Android.Arch.Lifecycle.LiveData CanShowOutput {
			get {
				const string __id = "canShowOutput.Landroid/arch/lifecycle/LiveData;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "canShowOutput.Landroid/arch/lifecycle/LiveData;";
				// ToLocalJniHandle makes a temporary local reference to the value; a null value
				// gives a zero handle, which stores null in the field. Once the field is set, Java
				// holds its own reference, so the temporary one is deleted in finally even if
				// SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Setting the field swaps in a different LiveData object. Observers registered
					// on the old object stay attached to it and do not follow the field.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same field pattern as CanShowOutput, for currentAiringIsLiveAiring. Reads and writes go
		/// straight to the Java field, so no Java method runs on either path.
		/// </summary>
		[global::Android.Runtime.Register ("currentAiringIsLiveAiring")]
		public global::Android.Arch.Lifecycle.LiveData CurrentAiringIsLiveAiring {
			get {
				const string __id = "currentAiringIsLiveAiring.Landroid/arch/lifecycle/LiveData;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "currentAiringIsLiveAiring.Landroid/arch/lifecycle/LiveData;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Each get returns the object the errorEvent field holds at that moment. A caller that
		/// keeps the returned LiveData will not see a later replacement made through the setter.
		/// </summary>
		[global::Android.Runtime.Register ("errorEvent")]
		public global::Android.Arch.Lifecycle.LiveData ErrorEvent {
			get {
				const string __id = "errorEvent.Landroid/arch/lifecycle/LiveData;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "errorEvent.Landroid/arch/lifecycle/LiveData;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// isLivePossible follows the same direct-field pattern; the key ends in the LiveData type
		/// signature, so the Java field must be declared with exactly that type.
		/// </summary>
		[global::Android.Runtime.Register ("isLivePossible")]
		public global::Android.Arch.Lifecycle.LiveData IsLivePossible {
			get {
				const string __id = "isLivePossible.Landroid/arch/lifecycle/LiveData;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "isLivePossible.Landroid/arch/lifecycle/LiveData;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Inside this class the simple name PlayerState binds to this property, not to the enum
		/// type. Any code added here that needs the PlayerState enum must use its fully qualified
		/// name.
		/// </summary>
		[global::Android.Runtime.Register ("playerState")]
		public global::Android.Arch.Lifecycle.LiveData PlayerState {
			get {
				const string __id = "playerState.Landroid/arch/lifecycle/LiveData;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "playerState.Landroid/arch/lifecycle/LiveData;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("replayEnabled")]
		public global::Android.Arch.Lifecycle.LiveData ReplayEnabled {
			get {
				const string __id = "replayEnabled.Landroid/arch/lifecycle/LiveData;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "replayEnabled.Landroid/arch/lifecycle/LiveData;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// seeking and seekingPosition are separate fields, so setting one leaves the other
		/// untouched. Keeping them consistent is up to whoever writes them.
		/// </summary>
		[global::Android.Runtime.Register ("seeking")]
		public global::Android.Arch.Lifecycle.LiveData Seeking {
			get {
				const string __id = "seeking.Landroid/arch/lifecycle/LiveData;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "seeking.Landroid/arch/lifecycle/LiveData;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the seeking position as an untyped LiveData; the managed side imposes no unit or
		/// range on the value inside.
		/// </summary>
		[global::Android.Runtime.Register ("seekingPosition")]
		public global::Android.Arch.Lifecycle.LiveData SeekingPosition {
			get {
				const string __id = "seekingPosition.Landroid/arch/lifecycle/LiveData;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "seekingPosition.Landroid/arch/lifecycle/LiveData;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// videoIsLive is a separate field from currentAiringIsLiveAiring and isLivePossible;
		/// writing one has no effect on the others.
		/// </summary>
		[global::Android.Runtime.Register ("videoIsLive")]
		public global::Android.Arch.Lifecycle.LiveData VideoIsLive {
			get {
				const string __id = "videoIsLive.Landroid/arch/lifecycle/LiveData;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "videoIsLive.Landroid/arch/lifecycle/LiveData;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// videoLength, videoLivePosition and videoPosition each map to exactly one Java field by
		/// name and type signature. Each read is one JNI field access.
		/// </summary>
		[global::Android.Runtime.Register ("videoLength")]
		public global::Android.Arch.Lifecycle.LiveData VideoLength {
			get {
				const string __id = "videoLength.Landroid/arch/lifecycle/LiveData;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "videoLength.Landroid/arch/lifecycle/LiveData;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("videoLivePosition")]
		public global::Android.Arch.Lifecycle.LiveData VideoLivePosition {
			get {
				const string __id = "videoLivePosition.Landroid/arch/lifecycle/LiveData;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "videoLivePosition.Landroid/arch/lifecycle/LiveData;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Frequent reads of this position field cost one JNI call each. Keeping the returned
		/// LiveData and observing it avoids re-reading the field.
		/// </summary>
		[global::Android.Runtime.Register ("videoPosition")]
		public global::Android.Arch.Lifecycle.LiveData VideoPosition {
			get {
				const string __id = "videoPosition.Landroid/arch/lifecycle/LiveData;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "videoPosition.Landroid/arch/lifecycle/LiveData;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The last field property. Like the rest, the setter deletes its temporary local reference
		/// in finally, so repeated writes do not pile up local references.
		/// </summary>
		[global::Android.Runtime.Register ("waitingForStreamToStart")]
		public global::Android.Arch.Lifecycle.LiveData WaitingForStreamToStart {
			get {
				const string __id = "waitingForStreamToStart.Landroid/arch/lifecycle/LiveData;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "waitingForStreamToStart.Landroid/arch/lifecycle/LiveData;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed by the Java holder's class name. All field keys and method keys in this class
		/// resolve through it, as do class_ref, ThresholdClass and ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerStateHolder", typeof (PlayerStateHolder));

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over the incoming reference.
		/// </summary>
		internal PlayerStateHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static unsafe PlayerStateHolder Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerStateHolder']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerStateHolder;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerStateHolder;";
				try {
					// Static getInstance call with no arguments. A zero handle from Java makes
					// GetObject return null, so callers should handle a missing holder.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerStateHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerStateHolder']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "")]
		public unsafe void Init ()
		{
			const string __id = "init.()V";
			try {
				// Virtual dispatch with no arguments, so init runs as resolved on the object's
				// actual Java class.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerStateHolder']/method[@name='playerType' and count(parameter)=0]"
		[Register ("playerType", "()Landroid/arch/lifecycle/LiveData;", "")]
		public unsafe global::Android.Arch.Lifecycle.LiveData PlayerType ()
		{
			const string __id = "playerType.()Landroid/arch/lifecycle/LiveData;";
			try {
				// Unlike the other calls, playerType is invoked nonvirtually. The implementation
				// declared on the PlayerStateHolder Java class runs even if the object's runtime
				// class overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerStateHolder']/method[@name='postError' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[Register ("postError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
		public unsafe void PostError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorEvent)
		{
			const string __id = "postError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null errorEvent reaches Java as null. A non-null ErrorType must be a
			// Java.Lang.Object, or the cast throws before Java is called.
			__args [0] = new JniArgumentValue ((errorEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorEvent).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
