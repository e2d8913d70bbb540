/*
 * Wraps the Java PluginNexStreaming class, a subclass of PluginGeneric, so managed code can create
 * it with options given either as a string or as a map. Each public constructor first turns its
 * argument into a JNI local reference. It then creates the Java object through the shared _members
 * table using the matching JNI signature, binds the resulting handle to this peer, and frees the
 * temporary argument reference at the end.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Plugins.Nexstreaming
{
    [global::Android.Runtime.RegisterAttribute("com/zentemex/zenrotra/plugins/nexstreaming/PluginNexStreaming", DoNotGenerateAcw = true)]
    public class PluginNexStreaming : global::Com.Zentemex.Zenrotra.Plugins.PluginGeneric
    {
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists, with transfer controlling ownership, and
        /// creates no new Java object.
        /// </summary>
        protected PluginNexStreaming(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe PluginNexStreaming(string options) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object is bound to this peer, so
            // construction stops before making a second instance.
            if (Handle != IntPtr.Zero)
                return;

            // Converts the managed string into a Java string local reference, which the finally
            // block releases even if creation throws.
            IntPtr native_options = JNIEnv.NewString(options);
            try
            {
                // A one-slot stack buffer that matches the single parameter in the constructor
                // signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_options);
                // The signature string must match a Java constructor exactly, or the constructor
                // lookup fails.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // The reference is needed only for the constructor call, so it is released on both
                // success and failure.
                JNIEnv.DeleteLocalRef(native_options);
            }
        }

        [Register(".ctor", "(Ljava/util/Map;)V", "")]
        public unsafe PluginNexStreaming(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> options) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Copies the dictionary into a Java map and returns a local reference to that map,
            // which is released in finally.
            IntPtr native_options = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(options);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_options);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/util/Map;)V", ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/util/Map;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_options);
            }
        }

        /// <summary>
        /// Binds this type to its Java class name, so the constructors and the class-handle
        /// properties share one lookup.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/zentemex/zenrotra/plugins/nexstreaming/PluginNexStreaming", typeof(PluginNexStreaming));
    }
}
