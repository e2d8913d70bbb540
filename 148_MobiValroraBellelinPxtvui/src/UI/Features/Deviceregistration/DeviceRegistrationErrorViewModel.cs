/*
 * Abstract C# view of a Java view-model class whose one operation, RetryDeviceRegistration, takes
 * nothing and returns nothing. A C# subclass supplies the override, and Java calls to
 * retryDeviceRegistration on such an object reach it through the cached delegate and
 * n_RetryDeviceRegistration. A Java instance with no C# subclass is wrapped in
 * DeviceRegistrationErrorViewModelInvoker, whose override sends the call back to the Java object's
 * own method. Both classes name the same Java class but keep separate _members tables tied to
 * their own managed types.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceregistration
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceregistration']/class[@name='DeviceRegistrationErrorViewModel']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/deviceregistration/DeviceRegistrationErrorViewModel", DoNotGenerateAcw=true)]
    public abstract partial class DeviceRegistrationErrorViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceregistration']/class[@name='DeviceRegistrationErrorViewModel']/method[@name='retryDeviceRegistration' and count(parameter)=0]"
        [global::Android.Runtime.Register("retryDeviceRegistration", "()V", "GetRetryDeviceRegistrationHandler")]
        public abstract void RetryDeviceRegistration();

        /// <summary>
        /// Cached delegate, created on the first request for the retryDeviceRegistration connector
        /// and reused after that.
        /// </summary>
        static Delegate? cb_retryDeviceRegistration;
#pragma warning disable 0169
        static Delegate GetRetryDeviceRegistrationHandler()
        {
            if (cb_retryDeviceRegistration is null)
                cb_retryDeviceRegistration = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RetryDeviceRegistration);
            return cb_retryDeviceRegistration;
        }

        /// <summary>
        /// Java enters here; the peer is found without taking ownership of native__this, and the
        /// virtual call runs the C# override. Nothing is returned because the Java method is void.
        /// </summary>
        static void n_RetryDeviceRegistration(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceregistration.DeviceRegistrationErrorViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RetryDeviceRegistration ();
        }
#pragma warning restore 0169

        /// <summary>
        /// JNI handle of the Java class; new hides the base class member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; used by the invoker and by subclasses, since this class
        /// is abstract.
        /// </summary>
        protected DeviceRegistrationErrorViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Method ids for this class are resolved and cached in this table, keyed to this managed
        /// type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/deviceregistration/DeviceRegistrationErrorViewModel", typeof (DeviceRegistrationErrorViewModel));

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
        /// Only reachable through a subclass constructor, because the class is abstract, so
        /// GetType() below names that subclass.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe DeviceRegistrationErrorViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java object is already attached when the Java side was created first, so nothing
            // new is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // Takes ownership of the new reference before FinishCreateInstance runs the Java
                // no-argument constructor, which needs the handle in place.
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

    }

    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/deviceregistration/DeviceRegistrationErrorViewModel", DoNotGenerateAcw=true)]
    internal partial class DeviceRegistrationErrorViewModelInvoker : DeviceRegistrationErrorViewModel {
        /// <summary>
        /// Wraps a Java object of the abstract class when no C# subclass exists for it.
        /// </summary>
        public DeviceRegistrationErrorViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Same Java class name as the base table but keyed to the invoker type, so calls made
        /// through the invoker resolve against it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/deviceregistration/DeviceRegistrationErrorViewModel", typeof (DeviceRegistrationErrorViewModelInvoker));

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceregistration']/class[@name='DeviceRegistrationErrorViewModel']/method[@name='retryDeviceRegistration' and count(parameter)=0]"
        [global::Android.Runtime.Register ("retryDeviceRegistration", "()V", "GetRetryDeviceRegistrationHandler")]
        public override unsafe void RetryDeviceRegistration ()
        {
            const string __id = "retryDeviceRegistration.()V";
            try {
                // Always a virtual call on the Java object, so the Java class's own
                // retryDeviceRegistration runs; with no arguments the parameter pointer is null.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
            } finally {
            }
        }

    }
}
