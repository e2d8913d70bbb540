/*
 * Binds a Java view model class for choosing a cast device, so managed code can both subclass it
 * and call into it. The abstract class routes Java calls of deviceSelected and devices into
 * managed overrides through lazily cached native delegates. CastDeviceSelectionViewModelInvoker
 * works in the other direction: it wraps a Java instance that has no managed subclass and forwards
 * the same two methods into Java through JNI. Both types carry the same Java class name, and each
 * has its own member cache.
 */
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast {
	/// <summary>
	/// DoNotGenerateAcw stops a Java wrapper class from being emitted, because the named Java class
	/// already exists on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastDeviceSelectionViewModel", DoNotGenerateAcw=true)]
	public abstract class CastDeviceSelectionViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {
		/// <summary>
		/// Resolves and caches JNI class and method IDs for this Java class; the threshold
		/// properties, the constructor and the invoke paths below all go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastDeviceSelectionViewModel", typeof (CastDeviceSelectionViewModel));

		/// <summary>
		/// Each delegate is built on first request by its matching Get handler method and reused
		/// after that.
		/// </summary>
		static global::System.Delegate cb_deviceSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_;
		static global::System.Delegate cb_devices;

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
		/// Wraps an existing Java object; transfer says whether this peer takes over the passed
		/// reference.
		/// </summary>
		protected CastDeviceSelectionViewModel (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CastDeviceSelectionViewModel ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means a Java object is already bound to this peer, so creating a
			// second Java object is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass have its own Java class instantiated
			// instead of this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// FinishCreateInstance runs the Java constructor on this object, so the handle has to
			// be set first; TransferLocalRef hands the new local reference to this peer.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static global::System.Delegate GetDeviceSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_Handler ()
		{
			// Wraps the native entry point once so the runtime can register it for the Java
			// deviceSelected method named in the Register attribute below.
			if (cb_deviceSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_ == null)
				cb_deviceSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_DeviceSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_));
			return cb_deviceSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_;
		}

		static void n_DeviceSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			// Java calls arrive here; DoNotTransfer leaves the JNI-owned argument references with
			// the caller, and the call dispatches to the managed override.
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastDeviceSelectionViewModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java CastDevice argument surfaces as UiCastDevice; a null Java argument becomes
			// null here.
			var p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiCastDevice> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DeviceSelected (p0);
		}

		[global::Android.Runtime.Register ("deviceSelected", "(Lmobi/valrora/bellelin/pxtvui/models/CastDevice;)V", "GetDeviceSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_Handler")]
		public abstract void DeviceSelected (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiCastDevice p0);

		static global::System.Delegate GetDevicesHandler ()
		{
			if (cb_devices == null)
				cb_devices = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Devices));
			return cb_devices;
		}

		static global::System.IntPtr n_Devices (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastDeviceSelectionViewModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed LiveData is turned into a new local reference that Java receives as the
			// method's result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Devices ());
		}

		[global::Android.Runtime.Register ("devices", "()Landroidx/lifecycle/LiveData;", "GetDevicesHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData Devices ();
	}

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastDeviceSelectionViewModel", DoNotGenerateAcw=true)]
	internal class CastDeviceSelectionViewModelInvoker : CastDeviceSelectionViewModel {
		/// <summary>
		/// Same Java class name as the base, but bound to the invoker's managed type so
		/// ThresholdType reports the invoker.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastDeviceSelectionViewModel", typeof (CastDeviceSelectionViewModelInvoker));

		public CastDeviceSelectionViewModelInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("deviceSelected", "(Lmobi/valrora/bellelin/pxtvui/models/CastDevice;)V", "GetDeviceSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_Handler")]
		public override unsafe void DeviceSelected (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiCastDevice p0)
		{
			const string __id = "deviceSelected.(Lmobi/valrora/bellelin/pxtvui/models/CastDevice;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null device is passed to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : p0.Handle);
				// InvokeAbstractVoidMethod dispatches virtually, so the Java object's own
				// implementation runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle stays valid during
				// the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("devices", "()Landroidx/lifecycle/LiveData;", "GetDevicesHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Devices ()
		{
			const string __id = "devices.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef makes the wrapper own and release the local reference Java
			// returned.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}
