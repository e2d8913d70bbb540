/*
 * Wraps an abstract Java view model for device removal, together with the invoker used to wrap
 * Java instances of it. Seven concrete members forward managed calls to the Java implementation.
 * Four abstract members must be implemented by a managed subclass or, for an existing Java object,
 * by DeviceRemovalViewModelInvoker. Each registered member also has a lazily created cb_ delegate
 * and an n_ callback, so Java calls reach managed overrides. Results that are Java objects come
 * back as local references that the returned wrappers take over, while the boolean result needs no
 * handles.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval
{
	/// <java-name>mobi/valrora/bellelin/pxtvui/ui/features/deviceremoval/DeviceRemovalViewModel</java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/deviceremoval/DeviceRemovalViewModel", DoNotGenerateAcw=true)]
	public abstract class DeviceRemovalViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {
		/// <summary>
		/// JNI handle of the abstract Java class. The invoker registers the same Java class name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table keyed to DeviceRemovalViewModel. The concrete methods here resolve their
		/// __id strings against it, while the invoker keeps a separate table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/deviceremoval/DeviceRemovalViewModel", typeof (DeviceRemovalViewModel));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Both threshold members come from _members, so this abstract class is treated as the
		/// declaring type of its members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Chained to by DeviceRemovalViewModelInvoker and by subclasses that wrap an existing Java
		/// object.
		/// </summary>
		protected DeviceRemovalViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <java-name>DeviceRemovalViewModel</java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceRemovalViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Return early when Java created the object first and the handle is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, GetType() selects that subclass's Java class, which carries
			// its implementations of the abstract methods, before the ()V constructor runs in
			// FinishCreateInstance.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Each cb_ field follows the same rule: its getter builds the delegate on first request
		/// and then returns the cached one, so registration never creates a second delegate.
		/// </summary>
		static global::System.Delegate cb_closeEvent;
#pragma warning disable 0169
		static global::System.Delegate GetCloseEventHandler ()
		{
			if (cb_closeEvent == null)
				cb_closeEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CloseEvent);
			return cb_closeEvent;
		}

		/// <summary>
		/// Resolves the managed peer without owning Java's reference, calls the possibly overridden
		/// CloseEvent, and turns the LiveData into a new local reference for Java. A null result
		/// reaches Java as null.
		/// </summary>
		static IntPtr n_CloseEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CloseEvent ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='closeEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("closeEvent", "()Landroidx/lifecycle/LiveData;", "GetCloseEventHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData CloseEvent ()
		{
			const string __id = "closeEvent.()Landroidx/lifecycle/LiveData;";
			
			// The LiveData wrapper takes over the local reference Java returned. It is not typed,
			// so values read from it arrive as Java objects.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate cb_closeView;
#pragma warning disable 0169
		static global::System.Delegate GetCloseViewHandler ()
		{
			if (cb_closeView == null)
				cb_closeView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseView);
			return cb_closeView;
		}

		/// <summary>
		/// A void callback, so nothing is converted back for Java after CloseView returns.
		/// </summary>
		static void n_CloseView (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='closeView' and count(parameter)=0]"
		[global::Android.Runtime.Register ("closeView", "()V", "GetCloseViewHandler")]
		protected virtual unsafe void CloseView ()
		{
			// CloseView is protected, so only this class and subclasses can call it from managed
			// code. The call still reaches the Java method, or a Java override of it.
			const string __id = "closeView.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static global::System.Delegate cb_continueButtonClicked;
#pragma warning disable 0169
		static global::System.Delegate GetContinueButtonClickedHandler ()
		{
			if (cb_continueButtonClicked == null)
				cb_continueButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ContinueButtonClicked);
			return cb_continueButtonClicked;
		}

		/// <summary>
		/// A Java call to continueButtonClicked on a managed subclass is routed to that subclass's
		/// override here.
		/// </summary>
		static void n_ContinueButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ContinueButtonClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='continueButtonClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("continueButtonClicked", "()V", "GetContinueButtonClickedHandler")]
		public virtual unsafe void ContinueButtonClicked ()
		{
			const string __id = "continueButtonClicked.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static global::System.Delegate cb_continueButtonEnabled;
#pragma warning disable 0169
		static global::System.Delegate GetContinueButtonEnabledHandler ()
		{
			if (cb_continueButtonEnabled == null)
				cb_continueButtonEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ContinueButtonEnabled);
			return cb_continueButtonEnabled;
		}

		/// <summary>
		/// Returns a managed bool, which JNI receives as a boolean, so no handles are made or
		/// released.
		/// </summary>
		static bool n_ContinueButtonEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContinueButtonEnabled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='continueButtonEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("continueButtonEnabled", "()Z", "GetContinueButtonEnabledHandler")]
		public virtual unsafe bool ContinueButtonEnabled ()
		{
			const string __id = "continueButtonEnabled.()Z";
			
			// Primitive result: the invoke yields the bool itself, so there is no reference to
			// take over.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Abstract: a managed subclass must implement Devices, and Java reaches that
		/// implementation through the handler named in this attribute. For a wrapped Java object,
		/// the invoker forwards it back to Java.
		/// </summary>
		[global::Android.Runtime.Register ("devices", "()Landroidx/lifecycle/LiveData;", "GetDevicesHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData Devices ();
		static global::System.Delegate cb_devices;
#pragma warning disable 0169
		static global::System.Delegate GetDevicesHandler ()
		{
			if (cb_devices == null)
				cb_devices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Devices);
			return cb_devices;
		}

		/// <summary>
		/// Java's devices call on a managed subclass dispatches to that subclass's Devices, and the
		/// result goes back as a new local reference.
		/// </summary>
		static IntPtr n_Devices (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Devices ());
		}
#pragma warning restore 0169

		static global::System.Delegate cb_itemSelected;
#pragma warning disable 0169
		static global::System.Delegate GetItemSelectedHandler ()
		{
			if (cb_itemSelected == null)
				cb_itemSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ItemSelected);
			return cb_itemSelected;
		}

		/// <summary>
		/// Routes Java's itemSelected call to the managed ItemSelected and returns its LiveData to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_ItemSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ItemSelected ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='itemSelected' and count(parameter)=0]"
		[global::Android.Runtime.Register ("itemSelected", "()Landroidx/lifecycle/LiveData;", "GetItemSelectedHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData ItemSelected ()
		{
			const string __id = "itemSelected.()Landroidx/lifecycle/LiveData;";
			
			// Same handling as CloseEvent: no arguments, and the untyped LiveData wrapper takes
			// over the returned reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Protected and abstract. Java invokes the implementation through n_LoadDevices, but
		/// managed code outside the class hierarchy cannot call it.
		/// </summary>
		[global::Android.Runtime.Register ("loadDevices", "()V", "GetLoadDevicesHandler")]
		protected abstract void LoadDevices ();
		static global::System.Delegate cb_loadDevices;
#pragma warning disable 0169
		static global::System.Delegate GetLoadDevicesHandler ()
		{
			if (cb_loadDevices == null)
				cb_loadDevices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadDevices);
			return cb_loadDevices;
		}

		static void n_LoadDevices (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadDevices ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract. It has the same LiveData return shape as Devices, and the invoker forwards it
		/// back to Java.
		/// </summary>
		[global::Android.Runtime.Register ("loadingState", "()Landroidx/lifecycle/LiveData;", "GetLoadingStateHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData LoadingState ();
		static global::System.Delegate cb_loadingState;
#pragma warning disable 0169
		static global::System.Delegate GetLoadingStateHandler ()
		{
			if (cb_loadingState == null)
				cb_loadingState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoadingState);
			return cb_loadingState;
		}

		/// <summary>
		/// Hands the managed LoadingState result back to Java as a new local reference.
		/// </summary>
		static IntPtr n_LoadingState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadingState ());
		}
#pragma warning restore 0169

		static global::System.Delegate cb_reloadData;
#pragma warning disable 0169
		static global::System.Delegate GetReloadDataHandler ()
		{
			if (cb_reloadData == null)
				cb_reloadData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReloadData);
			return cb_reloadData;
		}

		/// <summary>
		/// Java's reloadData call on a managed subclass lands here and runs that subclass's
		/// ReloadData.
		/// </summary>
		static void n_ReloadData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReloadData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='reloadData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reloadData", "()V", "GetReloadDataHandler")]
		public virtual unsafe void ReloadData ()
		{
			const string __id = "reloadData.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Abstract, with a Java String parameter. Incoming Java strings are converted in
		/// n_RemoveDevice_Ljava_lang_String_, and the invoker converts managed strings the other
		/// way.
		/// </summary>
		[global::Android.Runtime.Register ("removeDevice", "(Ljava/lang/String;)V", "GetRemoveDevice_Ljava_lang_String_Handler")]
		protected abstract void RemoveDevice (string p0);
		static global::System.Delegate cb_removeDevice_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetRemoveDevice_Ljava_lang_String_Handler ()
		{
			if (cb_removeDevice_Ljava_lang_String_ == null)
				cb_removeDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveDevice_Ljava_lang_String_);
			return cb_removeDevice_Ljava_lang_String_;
		}

		static void n_RemoveDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the caller's
			// reference for Java to release, and a Java null gives null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveDevice (p0);
		}
#pragma warning restore 0169

		static global::System.Delegate cb_setSelectedDevice_Lmobi_valrora_bellelin_pxtvui_models_Device_;
#pragma warning disable 0169
		static global::System.Delegate GetSetSelectedDevice_Lmobi_valrora_bellelin_pxtvui_models_Device_Handler ()
		{
			if (cb_setSelectedDevice_Lmobi_valrora_bellelin_pxtvui_models_Device_ == null)
				cb_setSelectedDevice_Lmobi_valrora_bellelin_pxtvui_models_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectedDevice_Lmobi_valrora_bellelin_pxtvui_models_Device_);
			return cb_setSelectedDevice_Lmobi_valrora_bellelin_pxtvui_models_Device_;
		}

		/// <summary>
		/// Java passes the selected device as a raw reference, which is wrapped as UiDevice without
		/// taking ownership.
		/// </summary>
		static void n_SetSelectedDevice_Lmobi_valrora_bellelin_pxtvui_models_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedDevice)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiDevice p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiDevice> (native_selectedDevice, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectedDevice (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='setSelectedDevice' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.Device']]"
		[global::Android.Runtime.Register ("setSelectedDevice", "(Lmobi/valrora/bellelin/pxtvui/models/Device;)V", "GetSetSelectedDevice_Lmobi_valrora_bellelin_pxtvui_models_Device_Handler")]
		public virtual unsafe void SetSelectedDevice (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiDevice selectedDevice)
		{
			// Only the signature in __id matters to JNI. It must match the Java method exactly, or
			// the lookup fails when the method is first called.
			const string __id = "setSelectedDevice.(Lmobi/valrora/bellelin/pxtvui/models/Device;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null selectedDevice reaches Java as null. Otherwise the wrapper's existing
				// handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((selectedDevice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedDevice).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps selectedDevice reachable until the Java call has returned.
				global::System.GC.KeepAlive (selectedDevice);
			}
		}

	}

	/// <summary>
	/// Concrete wrapper for the abstract class, used when a Java object of this type is brought
	/// into managed code. It registers the same Java class name so that lookups by that name can
	/// resolve to it.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/deviceremoval/DeviceRemovalViewModel", DoNotGenerateAcw=true)]
	internal class DeviceRemovalViewModelInvoker : DeviceRemovalViewModel {
		/// <summary>
		/// Only an activation constructor is declared, so the invoker wraps Java objects that
		/// already exist and never creates them.
		/// </summary>
		public DeviceRemovalViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the invoker type, so its ManagedPeerType is DeviceRemovalViewModelInvoker. The
		/// inherited concrete methods still read the base class's own _members field.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/deviceremoval/DeviceRemovalViewModel", typeof (DeviceRemovalViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type, matching the table above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='devices' and count(parameter)=0]"
		[global::Android.Runtime.Register ("devices", "()Landroidx/lifecycle/LiveData;", "GetDevicesHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Devices ()
		{
			const string __id = "devices.()Landroidx/lifecycle/LiveData;";
			
			// InvokeAbstractObjectMethod always dispatches virtually, so the Java object's own
			// devices implementation runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='loadDevices' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadDevices", "()V", "GetLoadDevicesHandler")]
		protected override unsafe void LoadDevices ()
		{
			// Virtual dispatch to the Java object's loadDevices. There are no arguments and no
			// result.
			const string __id = "loadDevices.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='loadingState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadingState", "()Landroidx/lifecycle/LiveData;", "GetLoadingStateHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData LoadingState ()
		{
			const string __id = "loadingState.()Landroidx/lifecycle/LiveData;";
			
			// Calls the Java object's loadingState virtually. The wrapper takes over the returned
			// local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='removeDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removeDevice", "(Ljava/lang/String;)V", "GetRemoveDevice_Ljava_lang_String_Handler")]
		protected override unsafe void RemoveDevice (string p0)
		{
			const string __id = "removeDevice.(Ljava/lang/String;)V";
			// Creates a Java copy of p0 as a local reference before the try, so once it exists the
			// finally releases it whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The new string's handle is passed directly. No KeepAlive is needed, because this
				// method owns that reference.
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the local reference. Without this, each call would leave one more entry
				// in the current JNI frame, whose local reference capacity is limited.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
