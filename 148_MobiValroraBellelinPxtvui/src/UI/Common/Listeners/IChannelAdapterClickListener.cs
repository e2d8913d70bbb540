/*
 * Binds the Java interface ChannelAdapterClickListener, whose single method onChannelClicked takes
 * an int and a BaseChannel object. The invoker wraps a Java object that implements the interface.
 * Its constructor checks the object's type and keeps a global reference to the object's class;
 * OnChannelClicked calls across JNI with a method id looked up on first use; Dispose releases the
 * class reference. In the other direction, when Java calls onChannelClicked on a managed
 * implementation, the connector hands out a delegate to the native thunk, which finds the managed
 * object and calls its OnChannelClicked.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/interface[@name='ChannelAdapterClickListener']"
    [Register("mobi/valrora/bellelin/pxtvui/ui/common/listeners/ChannelAdapterClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IChannelAdapterClickListenerInvoker")]
    public partial interface IChannelAdapterClickListener : IJavaObject
    {
        /// <summary>
        /// The handler name carries the invoker type and assembly name. If the assembly is renamed
        /// from DrabeTec.UI.Bindings, the runtime cannot find the handler.
        /// </summary>
        [Register("onChannelClicked", "(ILmobi/valrora/bellelin/pxtvui/models/channel/BaseChannel;)V", "GetOnChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IChannelAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
        void OnChannelClicked(int p0, global::Java.Lang.Object? p1);
    }

    /// <summary>
    /// The interface's Register attribute names this class, so the runtime uses it to wrap Java
    /// objects that implement the interface but have no managed peer.
    /// </summary>
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/common/listeners/ChannelAdapterClickListener", DoNotGenerateAcw = true)]
    internal class IChannelAdapterClickListenerInvoker : global::Java.Lang.Object, IChannelAdapterClickListener
    {
        /// <summary>
        /// Global reference to the wrapped object's own Java class. This instance owns it and
        /// deletes it in Dispose, and it is used both for method lookup and as ThresholdClass.
        /// </summary>
        IntPtr class_ref;

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the managed peer for handle and creates a wrapper if there is none; transfer
        /// decides whether the given reference is taken over.
        /// </summary>
        public static IChannelAdapterClickListener? GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IChannelAdapterClickListener>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call. An object that is not a
        /// ChannelAdapterClickListener is rejected with an InvalidCastException naming its Java
        /// class, before any wrapper exists.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "mobi.valrora.bellelin.pxtvui.ui.common.listeners.ChannelAdapterClickListener"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The reference is zeroed after it is deleted, so a second Dispose does not delete it
            // again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IChannelAdapterClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame. It is promoted to a global reference, and then the local one is freed.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Delegate for the native thunk, created on the first request to the connector below and
        /// reused afterwards.
        /// </summary>
        static Delegate? cb_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_;
        static Delegate GetOnChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_Handler()
        {
            if (cb_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_ is null)
                cb_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_OnChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_);
            return cb_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_;
        }

        /// <summary>
        /// Called from Java on a managed implementation, such as
        /// IChannelAdapterClickListenerImplementor. p0 arrives as an int. native_p1 is wrapped as a
        /// plain Java.Lang.Object even though Java declares it a BaseChannel, so receivers must
        /// cast it themselves.
        /// </summary>
        static void n_OnChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            IChannelAdapterClickListener __this = global::Java.Lang.Object.GetObject<IChannelAdapterClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnChannelClicked(p0, p1);
        }

        /// <summary>
        /// The method id is cached per instance on the first call. It is looked up on class_ref,
        /// the object's concrete class, so the concrete Java implementation is found.
        /// </summary>
        IntPtr id_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_;
        public unsafe void OnChannelClicked(int p0, global::Java.Lang.Object? p1)
        {
            if (id_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_ == IntPtr.Zero)
                id_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_ = JNIEnv.GetMethodID(class_ref, "onChannelClicked", "(ILmobi/valrora/bellelin/pxtvui/models/channel/BaseChannel;)V");
            // p1 becomes a new local reference, which is freed right after the call.
            IntPtr native_p1 = JNIEnv.ToLocalJniHandle(p1);
            // Arguments follow the order of the Java signature: the int first, then the object.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(native_p1);
            JNIEnv.CallVoidMethod(Handle, id_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_, __args);
            JNIEnv.DeleteLocalRef(native_p1);
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the concrete class held in class_ref, not the interface class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Member table keyed by the interface's JNI name, with the invoker as the managed peer
        /// type.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/listeners/ChannelAdapterClickListener", typeof(IChannelAdapterClickListenerInvoker));
    }
}
