/*
 * Wraps a Java object of the registered Source class so managed code can create one from a stream
 * object, an optional start time and an optional play-when-ready flag, and read those three values
 * back. All Java access goes through the static _members table, which finds the Java class by its
 * JNI name. The public constructor builds the Java instance and binds its handle to this wrapper.
 * Each getter then calls the matching Java getter and wraps the local reference it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {
    [global::Android.Runtime.Register("com/fenviren/dioptra/core/Source", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new string[] { "S" })]
    public class Source : global::Java.Lang.Object {
        // Raw JNI handle of the Java class, read from the shared member table so that other
        // wrappers in the assembly can refer to this class.
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Makes the base Java.Lang.Object route its JNI lookups through this class's member table
        // instead of its own.
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        // ThresholdClass and ThresholdType name the Java class and managed type this wrapper
        // stands for, so the base class resolves calls against Source.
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

        // Used by the runtime to wrap a Java instance that already exists; transfer says whether
        // this wrapper takes over the given reference.
        protected Source(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        // The descriptor shows that all three parameters are Java object types, so the boxed Long
        // and Boolean may be null.
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/Object;Ljava/lang/Long;Ljava/lang/Boolean;)V", "")]
        public unsafe Source(global::Java.Lang.Object stream, global::Java.Lang.Long startTime, global::Java.Lang.Boolean playWhenReady) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string __id = "(Ljava/lang/Object;Ljava/lang/Long;Ljava/lang/Boolean;)V";

            // A wrapper created from the Java side already has a handle at this point; returning
            // here keeps a second Java instance from being built for it.
            if (Handle != IntPtr.Zero)
                return;

            // Only the stream gets a new local reference, and the finally block deletes it;
            // startTime and playWhenReady are passed by the handles they already hold.
            IntPtr native_stream = JNIEnv.ToLocalJniHandle(stream);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_stream);
                // A null start time or flag becomes a zero handle, which Java receives as null.
                __args[1] = new JniArgumentValue((startTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object)startTime).Handle);
                __args[2] = new JniArgumentValue((playWhenReady == null) ? IntPtr.Zero : ((global::Java.Lang.Object)playWhenReady).Handle);
                // The Java object is made in two steps around SetHandle, so this wrapper owns the
                // new handle before FinishCreateInstance completes construction.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_stream);
                // Only raw handles were passed, so these calls keep the managed arguments from
                // being collected while the JNI call is still using them.
                global::System.GC.KeepAlive(stream);
                global::System.GC.KeepAlive(startTime);
                global::System.GC.KeepAlive(playWhenReady);
            }
        }

        public Java.Lang.Boolean PlayWhenReady {
            [global::Android.Runtime.Register("getPlayWhenReady", "()Ljava/lang/Boolean;", "")]
            get {
                // The call is nonvirtual, so a Java subclass's override of getPlayWhenReady is not
                // reached; TransferLocalRef hands the returned reference to the wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPlayWhenReady.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
}
public Java.Lang.Long StartTime {
            [global::Android.Runtime.Register("getStartTime", "()Ljava/lang/Long;", "")]
            get {
                // Reads getStartTime in the same nonvirtual way as PlayWhenReady and returns the
                // boxed Long.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStartTime.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
public Java.Lang.Object Stream {
            [Android.Runtime.Register("getStream", "()Ljava/lang/Object;", "")]
            get {
                // The stream comes back typed only as Java.Lang.Object, so callers must cast it to
                // the type they expect.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getStream.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Shared by all instances and resolved once, when the class is first used; every member
        // above depends on it.
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/fenviren/dioptra/core/Source", typeof(Source));
    }
}
