/*
 * Abstract C# view of a Java view model that exposes LiveData getters for close events, the device
 * list, the selected item and loading state, along with no-argument actions, a boolean query for
 * the continue button, and methods taking a string or a device. Virtual members call the Java
 * implementation, while abstract ones must come from a C# subclass or, for a plain Java instance,
 * from DeviceRemovalViewModelInvoker, which forwards them to the Java object. Each member pairs a
 * lazily built delegate with a static n_ method, through which Java calls reach a C# override. All
 * Java lookups go through _members by "name.signature" keys.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/deviceremoval/DeviceRemovalViewModel", DoNotGenerateAcw=true)]
    public abstract partial class DeviceRemovalViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel
    {
        /// <summary>
        /// Cached delegate for closeEvent; stays null until GetCloseEventHandler first runs.
        /// </summary>
        static Delegate? cb_closeEvent;
#pragma warning disable 0169
        /// <summary>
        /// Named by string in CloseEvent's Register attribute rather than called from C#; the cast
        /// fixes the delegate shape to environment, this, and a returned handle.
        /// </summary>
        static Delegate GetCloseEventHandler()
        {
            if (cb_closeEvent is null)
                cb_closeEvent = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_CloseEvent);
            return cb_closeEvent;
        }

        /// <summary>
        /// The peer is found without taking ownership of native__this; CloseEvent runs (a C#
        /// override if there is one) and its LiveData goes back as a new local reference, or a zero
        /// handle if it is null.
        /// </summary>
        static IntPtr n_CloseEvent(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.CloseEvent ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='closeEvent' and count(parameter)=0]"
        [global::Android.Runtime.Register("closeEvent", "()Landroidx/lifecycle/LiveData;", "GetCloseEventHandler")]
        public virtual unsafe global::AndroidX.Lifecycle.LiveData? CloseEvent()
        {
            // Key for closeEvent: the name, a dot, then a signature with no arguments and a
            // LiveData result.
            const string __id = "closeEvent.()Landroidx/lifecycle/LiveData;";
            try {
                // Virtual for this exact type; for a C# subclass the call is non-virtual, so
                // base.CloseEvent() reaches Java rather than recursing.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // A null result from Java comes back as C# null, matching the nullable return
                // type.
                return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for closeView, built on first request.
        /// </summary>
        static Delegate? cb_closeView;
#pragma warning disable 0169
        static Delegate GetCloseViewHandler()
        {
            if (cb_closeView is null)
                cb_closeView = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CloseView);
            return cb_closeView;
        }

        /// <summary>
        /// CloseView is protected, yet Java can still trigger it through this static method because
        /// it sits inside the class.
        /// </summary>
        static void n_CloseView(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CloseView ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='closeView' and count(parameter)=0]"
        [global::Android.Runtime.Register("closeView", "()V", "GetCloseViewHandler")]
        protected virtual unsafe void CloseView()
        {
            // The signature ()V means no arguments and no result.
            const string __id = "closeView.()V";
            try {
                // No result and no arguments, so the parameter pointer is null.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for continueButtonClicked.
        /// </summary>
        static Delegate? cb_continueButtonClicked;
#pragma warning disable 0169
        static Delegate GetContinueButtonClickedHandler()
        {
            if (cb_continueButtonClicked is null)
                cb_continueButtonClicked = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ContinueButtonClicked);
            return cb_continueButtonClicked;
        }

        /// <summary>
        /// Java's continueButtonClicked on a managed object lands here.
        /// </summary>
        static void n_ContinueButtonClicked(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so a C# override of ContinueButtonClicked handles the Java call.
            __this.ContinueButtonClicked ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='continueButtonClicked' and count(parameter)=0]"
        [global::Android.Runtime.Register("continueButtonClicked", "()V", "GetContinueButtonClickedHandler")]
        public virtual unsafe void ContinueButtonClicked()
        {
            const string __id = "continueButtonClicked.()V";
            try {
                // Runs the Java handler; a subclass override that calls base gets here and then
                // reaches the Java code non-virtually.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Typed with a bool return because a JNI boolean crosses as a plain value, with no
        /// reference to convert.
        /// </summary>
        static Delegate? cb_continueButtonEnabled;
#pragma warning disable 0169
        static Delegate GetContinueButtonEnabledHandler()
        {
            if (cb_continueButtonEnabled is null)
                cb_continueButtonEnabled = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_ContinueButtonEnabled);
            return cb_continueButtonEnabled;
        }

        /// <summary>
        /// The override's bool goes straight back to Java; no handle is created.
        /// </summary>
        static bool n_ContinueButtonEnabled(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ContinueButtonEnabled ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='continueButtonEnabled' and count(parameter)=0]"
        [global::Android.Runtime.Register("continueButtonEnabled", "()Z", "GetContinueButtonEnabledHandler")]
        public virtual unsafe bool ContinueButtonEnabled()
        {
            // The trailing Z in the signature marks a boolean result.
            const string __id = "continueButtonEnabled.()Z";
            try {
                // Returns the Java boolean directly, so there is no local reference to take over
                // or release.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='devices' and count(parameter)=0]"
        [global::Android.Runtime.Register("devices", "()Landroidx/lifecycle/LiveData;", "GetDevicesHandler")]
        public abstract global::AndroidX.Lifecycle.LiveData? Devices();

        /// <summary>
        /// Devices is abstract, so this delegate is how Java reaches whichever class supplies it: a
        /// C# subclass or the invoker.
        /// </summary>
        static Delegate? cb_devices;
#pragma warning disable 0169
        static Delegate GetDevicesHandler()
        {
            if (cb_devices is null)
                cb_devices = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Devices);
            return cb_devices;
        }

        /// <summary>
        /// Returns the supplied LiveData as a new local reference; a null result becomes a zero
        /// handle.
        /// </summary>
        static IntPtr n_Devices(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.Devices ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for itemSelected.
        /// </summary>
        static Delegate? cb_itemSelected;
#pragma warning disable 0169
        static Delegate GetItemSelectedHandler()
        {
            if (cb_itemSelected is null)
                cb_itemSelected = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ItemSelected);
            return cb_itemSelected;
        }

        /// <summary>
        /// Same path as n_CloseEvent, with the LiveData from ItemSelected.
        /// </summary>
        static IntPtr n_ItemSelected(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.ItemSelected ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='itemSelected' and count(parameter)=0]"
        [global::Android.Runtime.Register("itemSelected", "()Landroidx/lifecycle/LiveData;", "GetItemSelectedHandler")]
        public virtual unsafe global::AndroidX.Lifecycle.LiveData? ItemSelected()
        {
            const string __id = "itemSelected.()Landroidx/lifecycle/LiveData;";
            try {
                // Same dispatch rule as CloseEvent: virtual for this type, non-virtual for a C#
                // subclass.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The returned local reference is handed to GetObject and released there.
                return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='loadDevices' and count(parameter)=0]"
        [global::Android.Runtime.Register("loadDevices", "()V", "GetLoadDevicesHandler")]
        protected abstract void LoadDevices();

        /// <summary>
        /// LoadDevices is protected and abstract; Java calls to loadDevices on a managed object
        /// come in through this delegate.
        /// </summary>
        static Delegate? cb_loadDevices;
#pragma warning disable 0169
        static Delegate GetLoadDevicesHandler()
        {
            if (cb_loadDevices is null)
                cb_loadDevices = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_LoadDevices);
            return cb_loadDevices;
        }

        static void n_LoadDevices(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Runs the override from the concrete subclass or the invoker.
            __this.LoadDevices ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='loadingState' and count(parameter)=0]"
        [global::Android.Runtime.Register("loadingState", "()Landroidx/lifecycle/LiveData;", "GetLoadingStateHandler")]
        public abstract global::AndroidX.Lifecycle.LiveData? LoadingState();

        /// <summary>
        /// Cached delegate for loadingState.
        /// </summary>
        static Delegate? cb_loadingState;
#pragma warning disable 0169
        static Delegate GetLoadingStateHandler()
        {
            if (cb_loadingState is null)
                cb_loadingState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_LoadingState);
            return cb_loadingState;
        }

        /// <summary>
        /// Java enters here for loadingState; the peer lookup does not take ownership of
        /// native__this.
        /// </summary>
        static IntPtr n_LoadingState(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands Java a new local reference to the LiveData from LoadingState.
            return JNIEnv.ToLocalJniHandle( __this.LoadingState ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for reloadData.
        /// </summary>
        static Delegate? cb_reloadData;
#pragma warning disable 0169
        static Delegate GetReloadDataHandler()
        {
            if (cb_reloadData is null)
                cb_reloadData = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ReloadData);
            return cb_reloadData;
        }

        /// <summary>
        /// Java's reloadData on a managed object reaches ReloadData, or its C# override, from here.
        /// </summary>
        static void n_ReloadData(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ReloadData ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='reloadData' and count(parameter)=0]"
        [global::Android.Runtime.Register("reloadData", "()V", "GetReloadDataHandler")]
        public virtual unsafe void ReloadData()
        {
            const string __id = "reloadData.()V";
            try {
                // Same virtual or non-virtual rule as the other calls, with no result and no
                // arguments.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='removeDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("removeDevice", "(Ljava/lang/String;)V", "GetRemoveDevice_Ljava_lang_String_Handler")]
        protected abstract void RemoveDevice(string? p0);

        /// <summary>
        /// Cached delegate for removeDevice; its delegate type carries a third IntPtr for the
        /// string argument.
        /// </summary>
        static Delegate? cb_removeDevice_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetRemoveDevice_Ljava_lang_String_Handler()
        {
            if (cb_removeDevice_Ljava_lang_String_ is null)
                cb_removeDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveDevice_Ljava_lang_String_);
            return cb_removeDevice_Ljava_lang_String_;
        }

        static void n_RemoveDevice_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string; DoNotTransfer because the caller still
            // owns native_p0.
            string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveDevice (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// The names carry the Java type models.Device, while the managed parameter type is
        /// UiDevice.
        /// </summary>
        static Delegate? cb_setSelectedDevice_Lmobi_valrora_bellelin_pxtvui_models_Device_;
#pragma warning disable 0169
        static Delegate GetSetSelectedDevice_Lmobi_valrora_bellelin_pxtvui_models_Device_Handler()
        {
            if (cb_setSelectedDevice_Lmobi_valrora_bellelin_pxtvui_models_Device_ is null)
                cb_setSelectedDevice_Lmobi_valrora_bellelin_pxtvui_models_Device_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSelectedDevice_Lmobi_valrora_bellelin_pxtvui_models_Device_);
            return cb_setSelectedDevice_Lmobi_valrora_bellelin_pxtvui_models_Device_;
        }

        static void n_SetSelectedDevice_Lmobi_valrora_bellelin_pxtvui_models_Device_(IntPtr jnienv, IntPtr native__this, IntPtr native_selectedDevice)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java Device reference is looked up as the managed UiDevice wrapper, again
            // without taking ownership.
            var selectedDevice = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.UiDevice>(native_selectedDevice, JniHandleOwnership.DoNotTransfer);
            __this.SetSelectedDevice (selectedDevice!);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='setSelectedDevice' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.Device']]"
        [global::Android.Runtime.Register("setSelectedDevice", "(Lmobi/valrora/bellelin/pxtvui/models/Device;)V", "GetSetSelectedDevice_Lmobi_valrora_bellelin_pxtvui_models_Device_Handler")]
        public virtual unsafe void SetSelectedDevice(global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiDevice selectedDevice)
        {
            // The key uses the Java type name models/Device; the managed name UiDevice plays no
            // part in the lookup.
            const string __id = "setSelectedDevice.(Lmobi/valrora/bellelin/pxtvui/models/Device;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null device becomes a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue ((selectedDevice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedDevice).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the device wrapper reachable until the Java call returns, so its reference
                // stays valid during the call.
                GC.KeepAlive (selectedDevice);
            }
        }

        /// <summary>
        /// JNI handle of this Java class; new hides the base member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether the given reference is taken over.
        /// </summary>
        protected DeviceRemovalViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Binds the Java class name to this managed type; method ids are resolved and cached here
        /// on first use.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/deviceremoval/DeviceRemovalViewModel", typeof (DeviceRemovalViewModel));

        /// <summary>
        /// Overridden so base-class code uses this class's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// With ThresholdType, names the Java class and managed type this wrapper stands for.
        /// </summary>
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
        /// Reachable only from a subclass constructor, since the class is abstract, so GetType()
        /// below is that subclass.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe DeviceRemovalViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object came first and this peer is being attached,
            // so nothing is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Creates the Java object for the subclass's own Java class.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The handle must be in place before FinishCreateInstance runs the Java
                // no-argument constructor.
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

    }

    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/deviceremoval/DeviceRemovalViewModel", DoNotGenerateAcw=true)]
    internal partial class DeviceRemovalViewModelInvoker : DeviceRemovalViewModel {
        /// <summary>
        /// Wraps a Java instance that has no C# subclass, supplying the abstract members by calling
        /// into Java.
        /// </summary>
        public DeviceRemovalViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Only ThresholdType is overridden here; ThresholdClass comes from DeviceRemovalViewModel.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Same Java class name, keyed to the invoker type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/deviceremoval/DeviceRemovalViewModel", typeof (DeviceRemovalViewModelInvoker));

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='devices' and count(parameter)=0]"
        [global::Android.Runtime.Register ("devices", "()Landroidx/lifecycle/LiveData;", "GetDevicesHandler")]
        public override unsafe global::AndroidX.Lifecycle.LiveData? Devices ()
        {
            // Must match the key used by the abstract Devices declaration's Register attribute.
            const string __id = "devices.()Landroidx/lifecycle/LiveData;";
            try {
                // InvokeAbstract calls are always virtual on the Java object, so its own devices()
                // runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // TransferLocalRef releases the returned local reference; a null result stays
                // null.
                return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='loadDevices' and count(parameter)=0]"
        [global::Android.Runtime.Register ("loadDevices", "()V", "GetLoadDevicesHandler")]
        protected override unsafe void LoadDevices ()
        {
            const string __id = "loadDevices.()V";
            try {
                // Calls the Java object's loadDevices virtually; protected here as in the base
                // class.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='loadingState' and count(parameter)=0]"
        [global::Android.Runtime.Register ("loadingState", "()Landroidx/lifecycle/LiveData;", "GetLoadingStateHandler")]
        public override unsafe global::AndroidX.Lifecycle.LiveData? LoadingState ()
        {
            const string __id = "loadingState.()Landroidx/lifecycle/LiveData;";
            try {
                // Same path as Devices, for loadingState.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalViewModel']/method[@name='removeDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("removeDevice", "(Ljava/lang/String;)V", "GetRemoveDevice_Ljava_lang_String_Handler")]
        protected override unsafe void RemoveDevice (string? p0)
        {
            const string __id = "removeDevice.(Ljava/lang/String;)V";
            // Makes a Java string from p0 as a new local reference that this method owns.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Virtual call into the Java object's removeDevice with the one string argument.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Frees the local string reference in finally, so it is released even when the
                // Java call throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

    }
}
