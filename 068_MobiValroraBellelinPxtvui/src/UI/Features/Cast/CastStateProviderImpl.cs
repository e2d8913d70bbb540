/*
 * Wraps a Java cast state holder that managed code reaches through the static Instance property,
 * since the only constructor here is internal and wraps an existing handle. It exposes one Java
 * field, the selected device, which is read and written directly through JNI. It also offers calls
 * for the connection flag, for the cast state, connected device and device name LiveData, and
 * setters for state and name. Every access resolves through the shared _members cache.
 */
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastStateProviderImpl", DoNotGenerateAcw=true)]
	public sealed class CastStateProviderImpl : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProvider {
		/// <summary>
		/// Caches JNI IDs for the Java class; the field accessor, the static getInstance call and
		/// all instance calls resolve through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastStateProviderImpl", typeof (CastStateProviderImpl));

		/// <summary>
		/// Maps the Java field of type CastDevice to UiCastDevice; reads and writes go straight to
		/// the field with no Java method in between.
		/// </summary>
		[global::Android.Runtime.Register ("selectedCastDevice")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiCastDevice SelectedCastDevice {
			get {
				const string __id = "selectedCastDevice.Lmobi/valrora/bellelin/pxtvui/models/CastDevice;";

				// GetObjectValue returns a local reference, which the wrapper then owns through
				// TransferLocalRef.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiCastDevice> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "selectedCastDevice.Lmobi/valrora/bellelin/pxtvui/models/CastDevice;";

				// A temporary local reference is made for the new value so it can be stored in the
				// field.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Deleted in finally so the local reference is freed even if setting the field
					// throws; the Java field keeps the object reachable on its own.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so managed callers get instances from Instance or from JNI marshalling rather
		/// than by constructing one.
		/// </summary>
		internal CastStateProviderImpl (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastStateProviderImpl Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lmobi/valrora/bellelin/pxtvui/ui/features/cast/CastStateProviderImpl;", "")]
			get {
				const string __id = "getInstance.()Lmobi/valrora/bellelin/pxtvui/ui/features/cast/CastStateProviderImpl;";
				// Static call with no arguments; the wrapper takes over the returned local
				// reference through TransferLocalRef.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastStateProviderImpl> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsConnectedOrConnecting {
			[global::Android.Runtime.Register ("isConnectedOrConnecting", "()Z", "")]
			get {
				const string __id = "isConnectedOrConnecting.()Z";
				// Dispatched virtually on the Java object; the boolean comes back directly, with
				// no reference to release.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		[global::Android.Runtime.Register ("castState", "()Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData CastState ()
		{
			const string __id = "castState.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("connectedDevice", "()Landroidx/lifecycle/MutableLiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.MutableLiveData ConnectedDevice ()
		{
			const string __id = "connectedDevice.()Landroidx/lifecycle/MutableLiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Unlike the other getters, this returns MutableLiveData, so callers can set or post a
			// device on it.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("deviceName", "()Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData DeviceName ()
		{
			const string __id = "deviceName.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setCastState", "(Lmobi/valrora/bellelin/pxtvui/enums/CastState;)V", "")]
		public unsafe void SetCastState (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.CastState castState)
		{
			const string __id = "setCastState.(Lmobi/valrora/bellelin/pxtvui/enums/CastState;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// CastState is cast to Java.Lang.Object to reach its handle; null is sent as a
				// Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((castState == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) castState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps castState reachable until Java returns, so its handle is not collected
				// mid-call.
				global::System.GC.KeepAlive (castState);
			}
		}

		[global::Android.Runtime.Register ("setDeviceName", "(Ljava/lang/String;)V", "")]
		public unsafe void SetDeviceName (string deviceName)
		{
			const string __id = "setDeviceName.(Ljava/lang/String;)V";
			// Copies the managed string into a new Java string local reference.
			global::System.IntPtr native_deviceName = global::Android.Runtime.JNIEnv.NewString (deviceName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_deviceName);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Freed in finally so the Java string is released whether or not the call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}
	}
}
