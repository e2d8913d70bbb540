/*
 * Exposes a Java activity to .NET through JNI, so managed code can read its analytics track state
 * and view-model class and can report a selected device, while Java can reach any managed
 * overrides. Calls from C# go through the shared _members table, which finds each Java method by
 * name and signature and invokes it virtually on the wrapped object. Calls from Java come in
 * through the static n_ callbacks. Their delegates are built on first request by the Get...Handler
 * methods named in each Register attribute. Each callback resolves the managed peer from the raw
 * handle and forwards to the matching property or method.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/deviceremoval/DeviceRemovalActivity", DoNotGenerateAcw=true)]
	public class DeviceRemovalActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {

		/// <summary>
		/// Returns the JNI class handle held by _members; the new modifier hides the member of the
		/// same name on the base activity type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the shared base-class machinery this type's own method table instead of the
		/// parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members and mark this type as the
		/// boundary the runtime uses when choosing how calls on an instance are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer states whether this wrapper takes
		/// over the passed reference.
		/// </summary>
		protected DeviceRemovalActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalActivity']/constructor[@name='DeviceRemovalActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeviceRemovalActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, for example through a derived constructor
			// chain, no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split into two calls around SetHandle, so this wrapper is bound to the
			// new Java object before construction finishes; the local reference is handed over to
			// the wrapper.
			var __jnioref = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__jnioref.Handle, JniHandleOwnership.TransferLocalRef);
			 _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Caches the delegate for getAnalyticsTrackState so it is built once; stays null until
		/// Java first asks for the handler.
		/// </summary>
		static Delegate? cb_getAnalyticsTrackState;
#pragma warning disable 0169
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Runs when Java calls getAnalyticsTrackState. It wraps native__this without taking
		/// ownership and reads AnalyticsTrackState, which reaches any managed override, then
		/// returns a fresh local reference for Java.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		static Delegate? cb_getViewModelClass;
#pragma warning disable 0169
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		/// <summary>
		/// Same path as the analytics callback, but it returns the ViewModelClass value as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		static Delegate? cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on AdapterItemSelected; builds the JNI delegate
		/// on first use and reuses it afterwards.
		/// </summary>
		static Delegate GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_Handler ()
		{
			if (cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_ == null)
				cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_);
			return cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_;
		}

		/// <summary>
		/// The Java parameter type is models.Device, but the incoming reference is wrapped as
		/// UiDevice without taking ownership and then passed to the virtual AdapterItemSelected.
		/// </summary>
		static void n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiDevice> (native_item, JniHandleOwnership.DoNotTransfer)!;
			__this.AdapterItemSelected (item);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// The name plus JNI signature is the key _members uses to find and cache the Java
				// method ID.
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the returned local reference, so no
				// separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned java.lang.Class local reference is handed over to the wrapper in
				// the same way.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalActivity']/method[@name='adapterItemSelected' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.Device']]"
		[Register ("adapterItemSelected", "(Lmobi/valrora/bellelin/pxtvui/models/Device;)V", "GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_Handler")]
		public virtual unsafe void AdapterItemSelected (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiDevice? item)
		{
			const string __id = "adapterItemSelected.(Lmobi/valrora/bellelin/pxtvui/models/Device;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null item is sent as IntPtr.Zero, so Java receives null.
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps item reachable until the Java call has returned, so its handle cannot be
				// released mid-call.
				global::System.GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// One table per Java class name, shared by all instances and by class_ref and the
		/// threshold properties.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/deviceremoval/DeviceRemovalActivity", typeof (DeviceRemovalActivity));
	}
}
