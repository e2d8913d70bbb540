/*
 * Exposes three static Java methods to C# through JNI. Each wrapper packs its arguments into a
 * stack-allocated JNI argument array, invokes the Java method through the shared _members table,
 * and wraps the returned local reference as a managed StringKMM. The class handle and the
 * threshold properties also read from that same table. C# strings are turned into Java local
 * references before each call and deleted in a finally block, and managed wrapper arguments are
 * kept alive until the call returns.
 */
namespace Com.Syrelor.Resources.Entity {
    [global::Android.Runtime.Register("com/syrelor/resources/entity/CommonStringKMM", DoNotGenerateAcw=true)]
    public sealed class CommonStringKMM : global::Java.Lang.Object {
        /// <summary>
        /// Returns the raw JNI class handle held by the peer type in _members, the same value
        /// ThresholdClass returns.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object handle, and transfer decides how the wrapper treats
        /// ownership of that reference.
        /// </summary>
        internal CommonStringKMM (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Built from the JNI class name and this managed type, and every static wrapper below
        /// resolves its Java method through this table using the id string.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =
            new global::Android.Runtime.XAPeerMembers ("com/syrelor/resources/entity/CommonStringKMM", typeof (CommonStringKMM));

        [global::Android.Runtime.Register ("getEmpty", "(Lcom/syrelor/resources/entity/StringKMM$Companion;)Lcom/syrelor/resources/entity/StringKMM;", "")]
        public static unsafe global::Com.Syrelor.Resources.Entity.StringKMM GetEmpty (global::Com.Syrelor.Resources.Entity.StringKMM.Companion? obj)
        {
            // The id joins the Java method name and its JNI signature, and both must match the
            // Java side exactly or the method lookup fails.
            const string __id = "getEmpty.(Lcom/syrelor/resources/entity/StringKMM$Companion;)Lcom/syrelor/resources/entity/StringKMM;";
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // A null obj is passed to Java as a zero handle rather than throwing on the
                // managed side.
                __args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // TransferLocalRef hands the returned local reference to the new wrapper, so this
                // method does not delete it.
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Prevents obj's wrapper from being collected, which could release its handle,
                // until the Java call has returned.
                global::System.GC.KeepAlive (obj);
            }
        }

        [global::Android.Runtime.Register ("plus", "(Lcom/syrelor/resources/entity/StringKMM;Ljava/lang/String;)Lcom/syrelor/resources/entity/StringKMM;", "")]
        public static unsafe global::Com.Syrelor.Resources.Entity.StringKMM Plus (global::Com.Syrelor.Resources.Entity.StringKMM? obj, string? other)
        {
            const string __id = "plus.(Lcom/syrelor/resources/entity/StringKMM;Ljava/lang/String;)Lcom/syrelor/resources/entity/StringKMM;";
            // Creates a Java string local reference before the try block so that the finally block
            // can always delete it.
            var native_other = global::Android.Runtime.JNIEnv.NewString (other);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_other);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Runs even if the invocation throws, freeing the string's local reference, while
                // the result's reference stays owned by the returned wrapper.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_other);
                global::System.GC.KeepAlive (obj);
            }
        }

        [global::Android.Runtime.Register ("toStringKMM", "(Ljava/lang/String;)Lcom/syrelor/resources/entity/StringKMM;", "")]
        public static unsafe global::Com.Syrelor.Resources.Entity.StringKMM? ToStringKMM (string? obj)
        {
            const string __id = "toStringKMM.(Ljava/lang/String;)Lcom/syrelor/resources/entity/StringKMM;";
            var native_obj = global::Android.Runtime.JNIEnv.NewString (obj);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_obj);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The return type is nullable here and there is no null-forgiving operator, so a
                // null Java result comes back as null.
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.StringKMM> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_obj);
            }
        }
    }
}
