/*
 * Connects managed code with two Java listener interfaces. One reports a channel click as an int
 * and an object; the other reports a show-all click carrying a Swimlane. Each Invoker wraps a
 * listener object that already exists in Java: its constructor checks the handle's class and keeps
 * a global reference to the object's class, and each managed call caches a method ID and calls
 * through JNI. The static n_ methods carry Java calls back to the managed interface, and the
 * Implementor turns Java onChannelClicked calls into a managed event with
 * ChannelAdapterClickEventArgs.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is produced for this type, because it only
    /// wraps Java instances that already exist.
    /// </summary>
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/common/listeners/ChannelAdapterClickListener", DoNotGenerateAcw = true)]
    internal class IChannelAdapterClickListenerInvoker : global::Java.Lang.Object, IChannelAdapterClickListener
    {
        /// <summary>
        /// Per-type JNI metadata; the Java class is found by this name, so the string must match
        /// the Java interface exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/listeners/ChannelAdapterClickListener", typeof(IChannelAdapterClickListenerInvoker));

        /// <summary>
        /// Handle of the interface class itself, used only by Validate; class_ref instead holds the
        /// concrete runtime class of the wrapped object.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's concrete class, created in the constructor and
        /// released in Dispose; method IDs are looked up against it.
        /// </summary>
        IntPtr class_ref;

        public static IChannelAdapterClickListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IChannelAdapterClickListener>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor stores the handle, so a handle of the wrong Java type
        /// fails here with an InvalidCastException naming both classes.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "mobi.valrora.bellelin.pxtvui.ui.common.listeners.ChannelAdapterClickListener"));
            return handle;
        }

        /// <summary>
        /// The field is zeroed after deletion, so a repeated Dispose does not delete the same
        /// global reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference that is valid only in the current native frame,
        /// so it is promoted to a global reference for later calls and then released.
        /// </summary>
        public IChannelAdapterClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_;

        static Delegate GetOnChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_Handler()
        {
            if (cb_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_ == null)
                cb_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPIL_V(n_OnChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_));
            return cb_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_;
        }

        /// <summary>
        /// Entry point for calls from Java; both handles are borrowed (DoNotTransfer) and not
        /// released here, and the call is forwarded to the managed peer's OnChannelClicked.
        /// </summary>
        static void n_OnChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IChannelAdapterClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnChannelClicked(p0, p1);
        }

        IntPtr id_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_;

        /// <summary>
        /// The method ID is looked up once by name and JNI signature and then reused. The object
        /// argument becomes a new local reference, is passed with the int in a two-slot stack
        /// array, and is deleted once the call returns.
        /// </summary>
        public unsafe void OnChannelClicked(int p0, global::Java.Lang.Object p1)
        {
            if (id_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_ == IntPtr.Zero)
                id_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_ = JNIEnv.GetMethodID(class_ref, "onChannelClicked", "(ILmobi/valrora/bellelin/pxtvui/models/channel/BaseChannel;)V");
            IntPtr native_p1 = JNIEnv.ToLocalJniHandle(p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_, __args);
            JNIEnv.DeleteLocalRef(native_p1);
        }
    }

    /// <summary>
    /// Java object created from managed code; Java calls to its onChannelClicked reach the managed
    /// Handler.
    /// </summary>
    [global::Android.Runtime.Register("mono/mobi/valrora/bellelin/pxtvui/ui/common/listeners/ChannelAdapterClickListenerImplementor")]
    internal sealed class IChannelAdapterClickListenerImplementor : Java.Lang.Object, IChannelAdapterClickListener
    {
        object sender;

        /// <summary>
        /// Creation runs in two steps: StartCreateInstance allocates the Java object and passes
        /// ownership of its local reference, and FinishCreateInstance runs the no-argument
        /// constructor once this peer holds the handle.
        /// </summary>
        public IChannelAdapterClickListenerImplementor(object sender) : base(
            global::Android.Runtime.JNIEnv.StartCreateInstance("mono/mobi/valrora/bellelin/pxtvui/ui/common/listeners/ChannelAdapterClickListenerImplementor", "()V"),
            global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
            this.sender = sender;
        }


        public EventHandler<ChannelAdapterClickEventArgs> Handler;
        /// <summary>
        /// Handler is read once into a local, so the delegate tested for null is the one invoked;
        /// with no handler attached, the click is dropped.
        /// </summary>
        public void OnChannelClicked(int p0, Java.Lang.Object p1)
        {
            var __h = Handler;
            if (__h != null)
                __h(sender, new ChannelAdapterClickEventArgs(p0, p1));
        }

        internal static bool __IsEmpty(IChannelAdapterClickListenerImplementor value)
        {
            return value.Handler == null;
        }
    }

    /// <summary>
    /// Carries one channel click as read-only values: P0 holds the int argument and P1 holds the
    /// object argument, both passed through unchanged.
    /// </summary>
    public class ChannelAdapterClickEventArgs : global::System.EventArgs
    {
        public ChannelAdapterClickEventArgs(int p0, Java.Lang.Object p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        int p0;

        public int P0
        {
            get { return this.p0; }
        }

        Java.Lang.Object p1;

        public Java.Lang.Object P1
        {
            get { return this.p1; }
        }
    }


    /// <summary>
    /// Same wrapping scheme as the channel listener, for a one-argument onShowAllClick that takes a
    /// Swimlane.
    /// </summary>
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/common/listeners/ShowAllClickListener", DoNotGenerateAcw = true)]
    internal class IShowAllClickListenerInvoker : global::Java.Lang.Object, IShowAllClickListener
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/listeners/ShowAllClickListener", typeof(IShowAllClickListenerInvoker));

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        IntPtr class_ref;

        public static IShowAllClickListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IShowAllClickListener>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "mobi.valrora.bellelin.pxtvui.ui.common.listeners.ShowAllClickListener"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IShowAllClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;

        static Delegate GetOnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_Handler()
        {
            if (cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ == null)
                cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_OnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_));
            return cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;
        }

        /// <summary>
        /// Resolves the Java Swimlane to its managed peer type without taking ownership of either
        /// handle.
        /// </summary>
        static void n_OnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IShowAllClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnShowAllClick(p0);
        }

        IntPtr id_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;

	    /// <summary>
	    /// Unlike OnChannelClicked, this passes the argument's existing handle directly, or zero
	    /// for null, so no local reference is created or deleted.
	    /// </summary>
	    public unsafe void OnShowAllClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane p0)
	    {
		    if (id_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ == IntPtr.Zero)
			    id_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ = JNIEnv.GetMethodID (class_ref, "onShowAllClick", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane;)V");
		    JValue* __args = stackalloc JValue [1];
		    __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_, __args);
	    }
    }
}
