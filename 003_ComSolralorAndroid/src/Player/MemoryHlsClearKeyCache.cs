/*
 * Exposes a Java cache that maps android.net.Uri values to byte arrays to .NET by forwarding each
 * managed call over JNI to the Java method with the same name and signature. Calls go both ways:
 * the public methods pack their arguments into stack-allocated JniArgumentValue slots and invoke
 * Java through the shared _members table, while the static n_ methods let Java call into managed
 * overrides, reached through delegates that the Get...Handler methods create lazily and that each
 * Register attribute names. A constructor must bind the Java handle before any instance method is
 * called.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Solralor.Android.Player
{
    /// <summary>
    /// Binds this type to an existing Java class of that name; DoNotGenerateAcw means the build
    /// does not produce a Java wrapper class for it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/solralor/android/player/MemoryHlsClearKeyCache", DoNotGenerateAcw=true)]
    public class MemoryHlsClearKeyCache : global::Com.Solralor.Android.Player.HlsClearKeyCache, global::Android.OS.IParcelable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Mirrors the Java static constant; being a C# const, its value is compiled into callers,
        /// so it must be updated here if the Java value changes.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("DEFAULT_CACHE_SIZE")]
        public const int DefaultCacheSize = 4;

        /// <summary>
        /// Static, so one callback delegate is shared by every instance and every subclass that
        /// overrides ContainsUri.
        /// </summary>
        static Delegate? cb_containsUri_Landroid_net_Uri_;

        /// <summary>
        /// Named in ContainsUri's Register attribute; the runtime asks for it when a managed
        /// subclass overrides the method. The null check takes no lock, so two threads may each
        /// build a delegate, and either one works.
        /// </summary>
        static Delegate GetContainsUri_Landroid_net_Uri_Handler()
        {
            if (cb_containsUri_Landroid_net_Uri_ == null)
                cb_containsUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_ContainsUri_Landroid_net_Uri_);
            return cb_containsUri_Landroid_net_Uri_;
        }

        /// <summary>
        /// Entry point Java calls; both handles are borrowed (DoNotTransfer) because the JNI caller
        /// still owns those local references, and the call is dispatched to the managed override.
        /// </summary>
        static bool n_ContainsUri_Landroid_net_Uri_(IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
        {
            global::Com.Solralor.Android.Player.MemoryHlsClearKeyCache __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.MemoryHlsClearKeyCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Net.Uri? uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(native_uri, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.ContainsUri(uri);
            return __ret;
        }

        /// <summary>
        /// Puts the uri handle, or zero for null, in a one-slot stack buffer and invokes Java
        /// containsUri virtually.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("containsUri", "(Landroid/net/Uri;)Z", "GetContainsUri_Landroid_net_Uri_Handler")]
        public override unsafe bool ContainsUri(global::Android.Net.Uri? uri)
        {
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue(uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("containsUri.(Landroid/net/Uri;)Z", this, __args);
            } finally {
                // Keeps the uri wrapper reachable until Java returns, so its Java reference is not
                // released while Java is still using the raw handle.
                global::System.GC.KeepAlive (uri);
            }
        }

        /// <summary>
        /// Cached delegate for the describeContents callback, filled on first request by the
        /// handler below.
        /// </summary>
        static Delegate? cb_describeContents;

        static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_DescribeContents);
            return cb_describeContents;
        }

        /// <summary>
        /// Java-to-managed path for describeContents; the int from the managed override is returned
        /// to Java unchanged.
        /// </summary>
        static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solralor.Android.Player.MemoryHlsClearKeyCache __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.MemoryHlsClearKeyCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.DescribeContents();
            return __ret;
        }

        [global::Android.Runtime.RegisterAttribute("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents()
        {
            // Takes no arguments, so null is passed in place of an argument buffer.
            return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
        }

        static Delegate? cb_get_Landroid_net_Uri_;

        static Delegate GetGet_Landroid_net_Uri_Handler()
        {
            if (cb_get_Landroid_net_Uri_ == null)
                cb_get_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_Get_Landroid_net_Uri_);
            return cb_get_Landroid_net_Uri_;
        }

        /// <summary>
        /// The managed result is turned into a new Java array whose local reference is returned to
        /// the Java caller.
        /// </summary>
        static IntPtr n_Get_Landroid_net_Uri_(IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
        {
            global::Com.Solralor.Android.Player.MemoryHlsClearKeyCache __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.MemoryHlsClearKeyCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Net.Uri? uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(native_uri, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewArray(__this.Get(uri));
            return __ret;
        }

        /// <summary>
        /// Same argument packing as ContainsUri, but the Java method returns a byte array as an
        /// object reference.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("get", "(Landroid/net/Uri;)[B", "GetGet_Landroid_net_Uri_Handler")]
        public override unsafe byte[] Get(global::Android.Net.Uri? uri)
        {
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue(uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Landroid/net/Uri;)[B", this, __args);
                // TransferLocalRef lets GetArray build the managed byte[] from the Java array and
                // then release the local reference, so nothing leaks per call.
                return (byte[]?) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                global::System.GC.KeepAlive (uri);
            }
        }

        static Delegate? cb_put_Landroid_net_Uri_arrayB;

        static Delegate GetPut_Landroid_net_Uri_arrayBHandler()
        {
            if (cb_put_Landroid_net_Uri_arrayB == null)
                cb_put_Landroid_net_Uri_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_Put_Landroid_net_Uri_arrayB);
            return cb_put_Landroid_net_Uri_arrayB;
        }

        /// <summary>
        /// Java-to-managed path for put; the key array is wrapped without taking ownership of the
        /// caller's reference.
        /// </summary>
        static IntPtr n_Put_Landroid_net_Uri_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_encryptionKey)
        {
            global::Com.Solralor.Android.Player.MemoryHlsClearKeyCache __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.MemoryHlsClearKeyCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Net.Uri? uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(native_uri, JniHandleOwnership.DoNotTransfer);
            byte[]? encryptionKey = (byte[]?) JNIEnv.GetArray(native_encryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
            IntPtr __ret = JNIEnv.NewArray(__this.Put(uri, encryptionKey));
            // A managed override may change the key bytes, so they are written back into the
            // caller's Java array; a null key has nothing to write back.
            if (encryptionKey != null) JNIEnv.CopyArray(encryptionKey, native_encryptionKey);
            return __ret;
        }

        [global::Android.Runtime.RegisterAttribute("put", "(Landroid/net/Uri;[B)[B", "GetPut_Landroid_net_Uri_arrayBHandler")]
        public override unsafe byte[] Put(global::Android.Net.Uri? uri, byte[]? encryptionKey)
        {
            // Created before the try block so the finally below can copy back from and free this
            // local reference.
            IntPtr native_encryptionKey = JNIEnv.NewArray(encryptionKey);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue(uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
                __args [1] = new Java.Interop.JniArgumentValue(native_encryptionKey);
                // The Java put returns a byte array, read the same way Get reads its result.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("put.(Landroid/net/Uri;[B)[B", this, __args);
                return (byte[]?) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Only a non-null key has a Java array here. Its contents are copied back into the
                // managed array, so changes the Java side made are visible to the caller: a
                // 16-byte key rewritten in Java arrives as those 16 new bytes. The local reference
                // is then deleted.
                if (encryptionKey != null) {
                    JNIEnv.CopyArray(native_encryptionKey, encryptionKey);
                    JNIEnv.DeleteLocalRef(native_encryptionKey);
                }
                global::System.GC.KeepAlive (uri);
                // Keeps the managed key alive until the copy back and the Java call have both
                // finished.
                global::System.GC.KeepAlive (encryptionKey);
            }
        }

        /// <summary>
        /// Cached delegate for the remove callback, created once by the handler below.
        /// </summary>
        static Delegate? cb_remove_Landroid_net_Uri_;

        static Delegate GetRemove_Landroid_net_Uri_Handler()
        {
            if (cb_remove_Landroid_net_Uri_ == null)
                cb_remove_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_Remove_Landroid_net_Uri_);
            return cb_remove_Landroid_net_Uri_;
        }

        /// <summary>
        /// Same shape as the get callback: borrowed handles in, a new Java array reference out.
        /// </summary>
        static IntPtr n_Remove_Landroid_net_Uri_(IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
        {
            global::Com.Solralor.Android.Player.MemoryHlsClearKeyCache __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.MemoryHlsClearKeyCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Net.Uri? uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(native_uri, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewArray(__this.Remove(uri));
            return __ret;
        }

        /// <summary>
        /// Invokes Java remove and reads its byte-array result as Get does.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("remove", "(Landroid/net/Uri;)[B", "GetRemove_Landroid_net_Uri_Handler")]
        public override unsafe byte[] Remove(global::Android.Net.Uri? uri)
        {
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue(uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("remove.(Landroid/net/Uri;)[B", this, __args);
                return (byte[]?) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                global::System.GC.KeepAlive (uri);
            }
        }

        static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;

        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// The int flags from Java are cast directly to ParcelableWriteFlags without checking, and
        /// dest is passed to the managed override.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            global::Com.Solralor.Android.Player.MemoryHlsClearKeyCache __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.MemoryHlsClearKeyCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_dest, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
            __this.WriteToParcel(dest!, flags);
        }

        /// <summary>
        /// Writes through the Java writeToParcel; flags travel as their plain int value.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue(dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
                __args [1] = new Java.Interop.JniArgumentValue((int) flags);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (dest);
            }
        }

        /// <summary>
        /// Each read fetches the Java CREATOR static field again and wraps it, taking ownership of
        /// the returned local reference; new hides any Creator of the base type.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("CREATOR")]
        public new static global::Android.OS.IParcelableCreator? Creator {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw handle of the Java class, taken from the peer type held by _members.
        /// </summary>
        internal static IntPtr class_ref {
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
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Created once per type; every method, field and constructor lookup goes through it by its
        /// "name.signature" string, so each string must match the Java declaration exactly or the
        /// lookup fails when the member is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/MemoryHlsClearKeyCache", typeof (MemoryHlsClearKeyCache));

        /// <summary>
        /// Wraps a Java object that already exists; transfer tells the base whether this wrapper
        /// now owns the passed reference.
        /// </summary>
        protected MemoryHlsClearKeyCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe MemoryHlsClearKeyCache () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a handle is already present, the peer is already bound to a Java object, and no
            // second object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java object for the runtime type, so a managed subclass gets its own
            // Java class. SetHandle binds the peer before FinishCreateInstance completes Java
            // construction, and that order lets any callback made during construction find this
            // peer.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Protected constructor that builds the Java object from a Parcel. The reference to it
        /// follows the same start, bind and finish steps.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe MemoryHlsClearKeyCache (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {

                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
            } finally {
                // Keeps the Parcel wrapper alive until the Java constructor has used its handle.
                global::System.GC.KeepAlive (@in);
            }
        }

        /// <summary>
        /// Passes maxCacheSize to Java unchanged, with the dictionary as the Java Map to use; a
        /// null dictionary is passed through as a null handle.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(ILjava/util/Map;)V", "")]
        public unsafe MemoryHlsClearKeyCache (int maxCacheSize, global::System.Collections.Generic.IDictionary<global::Android.Net.Uri, byte[]>? cache) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Converts the managed dictionary into a Java Map local reference before the call. It
            // is deleted in the finally block once the Java constructor has run.
            IntPtr native_cache = global::Android.Runtime.JavaDictionary<global::Android.Net.Uri, byte[]>.ToLocalJniHandle (cache);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (maxCacheSize);
                __args [1] = new Java.Interop.JniArgumentValue (native_cache);
                var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/util/Map;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(ILjava/util/Map;)V", this, __args);
            } finally {
                // Frees the Map local reference even if construction throws, so repeated
                // construction does not exhaust local references.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cache);
                global::System.GC.KeepAlive (cache);
            }
        }

        /// <summary>
        /// Like the two-argument constructor, but leaves the size to the Java constructor that
        /// takes only a Map.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/Map;)V", "")]
        public unsafe MemoryHlsClearKeyCache (global::System.Collections.Generic.IDictionary<global::Android.Net.Uri, byte[]>? cache) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_cache = global::Android.Runtime.JavaDictionary<global::Android.Net.Uri, byte[]>.ToLocalJniHandle (cache);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (native_cache);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;)V", this, __args);
            } finally {
                // Same cleanup as above: the temporary Map reference is freed and the managed
                // dictionary is kept alive until the call has finished.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cache);
                global::System.GC.KeepAlive (cache);
            }
        }
    }
}
