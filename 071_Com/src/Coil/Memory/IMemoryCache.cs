/*
 * Exposes a Java memory cache to C# through JNI as an interface plus three nested wrapper classes,
 * Builder, Key and Value. The interface members carry Register attributes that name Java methods
 * and signatures, and the invoker type named in those attributes dispatches them. Each nested
 * class binds its Java class by name through a static JniPeerMembers. Its public constructors
 * create the Java object in three steps, StartCreateInstance then SetHandle then
 * FinishCreateInstance, and its methods pass stack-allocated arguments to the Java method named by
 * "name.signature". A Builder is configured through its chained setters and finished with Build,
 * which returns an IMemoryCache whose Get and Set take Key and Value wrappers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Coil.Memory;

/// <summary>
/// The first argument is the Java interface name and the third names the invoker class that wraps
/// Java objects implementing it, so both strings must match real types or binding fails at runtime.
/// </summary>
[Register("coil/memory/MemoryCache", "", "Coil.Memory.IMemoryCacheInvoker")]
public interface IMemoryCache : IJavaObject, IDisposable, IJavaPeerable
{
    /// <summary>
    /// getKeys returns a java.util.Set, which is surfaced here as a managed collection of Key
    /// wrappers.
    /// </summary>
    ICollection<Key> Keys
    {
        [Register("getKeys", "()Ljava/util/Set;", "GetGetKeysHandler:Coil.Memory.IMemoryCacheInvoker, VelreVia.Shared.Bindings")]
        get;
    }

    int MaxSize
    {
        [Register("getMaxSize", "()I", "GetGetMaxSizeHandler:Coil.Memory.IMemoryCacheInvoker, VelreVia.Shared.Bindings")]
        get;
    }

    int Size
    {
        [Register("getSize", "()I", "GetGetSizeHandler:Coil.Memory.IMemoryCacheInvoker, VelreVia.Shared.Bindings")]
        get;
    }

    [Register("clear", "()V", "GetClearHandler:Coil.Memory.IMemoryCacheInvoker, VelreVia.Shared.Bindings")]
    void Clear();

    [Register("get", "(Lcoil/memory/MemoryCache$Key;)Lcoil/memory/MemoryCache$Value;", "GetGet_Lcoil_memory_MemoryCache_Key_Handler:Coil.Memory.IMemoryCacheInvoker, VelreVia.Shared.Bindings")]
    Value Get(Key key);

    [Register("remove", "(Lcoil/memory/MemoryCache$Key;)Z", "GetRemove_Lcoil_memory_MemoryCache_Key_Handler:Coil.Memory.IMemoryCacheInvoker, VelreVia.Shared.Bindings")]
    bool Remove(Key key);

    [Register("set", "(Lcoil/memory/MemoryCache$Key;Lcoil/memory/MemoryCache$Value;)V", "GetSet_Lcoil_memory_MemoryCache_Key_Lcoil_memory_MemoryCache_Value_Handler:Coil.Memory.IMemoryCacheInvoker, VelreVia.Shared.Bindings")]
    void Set(Key key, Value value);

    /// <summary>
    /// The level is an int handed straight to Java with no mapping or range check on this side.
    /// </summary>
    [Register("trimMemory", "(I)V", "GetTrimMemory_IHandler:Coil.Memory.IMemoryCacheInvoker, VelreVia.Shared.Bindings")]
    void TrimMemory(int level);

    /// <summary>
    /// DoNotGenerateAcw stops a Java callable wrapper class from being generated, because this type
    /// binds an existing Java class rather than defining one.
    /// </summary>
    [Register("coil/memory/MemoryCache$Builder", DoNotGenerateAcw = true)]
    public sealed class Builder : Java.Lang.Object
    {
        /// <summary>
        /// Every member of Builder reaches Java through this lookup, so the JNI class name must
        /// match the Java class exactly or the type fails to initialize.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("coil/memory/MemoryCache$Builder", typeof(Builder));

        internal static nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer decides whether the
        /// wrapper takes over and later frees that reference.
        /// </summary>
        internal Builder(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe Builder(Android.Content.Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached, creation is skipped; otherwise a second Java
            // instance would be made for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null context is sent to Java as a null reference rather than failing here.
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // SetHandle must run between the two create calls so the new Java object is linked
                // to this wrapper before construction finishes, and TransferLocalRef makes the
                // wrapper own and free the local reference.
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, args);
            }
            finally
            {
                // Keeps the managed context alive until after Java has used its raw handle, so its
                // Java reference cannot be released mid-call.
                GC.KeepAlive(context);
            }
        }

        [Register("build", "()Lcoil/memory/MemoryCache;", "")]
        public unsafe IMemoryCache Build()
        {
            // build takes no arguments, so null is passed in place of an argument array.
            JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("build.()Lcoil/memory/MemoryCache;", this, null);
            // The returned local reference is wrapped as IMemoryCache and handed over to the
            // wrapper, which frees it.
            return Java.Lang.Object.GetObject<IMemoryCache>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("maxSizeBytes", "(I)Lcoil/memory/MemoryCache$Builder;", "")]
        public unsafe Builder MaxSizeBytes(int size)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(size);
            JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("maxSizeBytes.(I)Lcoil/memory/MemoryCache$Builder;", this, args);
            return Java.Lang.Object.GetObject<Builder>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("maxSizePercent", "(D)Lcoil/memory/MemoryCache$Builder;", "")]
        public unsafe Builder MaxSizePercent(double percent)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(percent);
            JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("maxSizePercent.(D)Lcoil/memory/MemoryCache$Builder;", this, args);
            return Java.Lang.Object.GetObject<Builder>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("strongReferencesEnabled", "(Z)Lcoil/memory/MemoryCache$Builder;", "")]
        public unsafe Builder StrongReferencesEnabled(bool enable)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enable);
            JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("strongReferencesEnabled.(Z)Lcoil/memory/MemoryCache$Builder;", this, args);
            return Java.Lang.Object.GetObject<Builder>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("weakReferencesEnabled", "(Z)Lcoil/memory/MemoryCache$Builder;", "")]
        public unsafe Builder WeakReferencesEnabled(bool enable)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enable);
            JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("weakReferencesEnabled.(Z)Lcoil/memory/MemoryCache$Builder;", this, args);
            return Java.Lang.Object.GetObject<Builder>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Implementing IParcelable lets a Key be written into Android Parcels through WriteToParcel.
    /// </summary>
    [Register("coil/memory/MemoryCache$Key", DoNotGenerateAcw = true)]
    public sealed class Key : Java.Lang.Object, Android.OS.IParcelable, IJavaObject, IDisposable, IJavaPeerable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("coil/memory/MemoryCache$Key", typeof(Key));

        /// <summary>
        /// Reads the static CREATOR field from Java on every access and wraps a fresh reference
        /// each time.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("CREATOR")]
        public static Android.OS.IParcelableCreator Creator
        {
            get
            {
                JniObjectReference reference = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
                return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The Java map returned by getExtras is wrapped as a string dictionary, and the local
        /// reference is handed to that wrapper.
        /// </summary>
        public unsafe IDictionary<string, string> Extras
        {
            [Register("getExtras", "()Ljava/util/Map;", "")]
            get
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getExtras.()Ljava/util/Map;", this, null);
                return JavaDictionary<string, string>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal Key(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
        public unsafe Key(string key, IDictionary<string, string> extras) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            nint keyHandle = JNIEnv.NewString(key);
            nint extrasHandle = JavaDictionary<string, string>.ToLocalJniHandle(extras);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(keyHandle);
                args[1] = new JniArgumentValue(extrasHandle);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/util/Map;)V", GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/util/Map;)V", this, args);
            }
            finally
            {
                // Both local references are deleted whether or not construction throws, so
                // repeated construction does not pile up local references.
                JNIEnv.DeleteLocalRef(keyHandle);
                JNIEnv.DeleteLocalRef(extrasHandle);
                GC.KeepAlive(extras);
            }
        }

        [Register("describeContents", "()I", "")]
        public unsafe int DescribeContents()
        {
            // This call dispatches virtually, unlike the nonvirtual calls elsewhere in this class,
            // so a Java override of describeContents is the one that runs.
            return _members.InstanceMethods.InvokeAbstractInt32Method("describeContents.()I", this, null);
        }

        [Register("getKey", "()Ljava/lang/String;", "")]
        public unsafe string GetKey()
        {
            JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getKey.()Ljava/lang/String;", this, null);
            // GetString converts the Java String to a managed string and frees the local reference
            // it was given.
            return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("copy", "(Ljava/lang/String;Ljava/util/Map;)Lcoil/memory/MemoryCache$Key;", "")]
        public unsafe Key Copy(string key, IDictionary<string, string> extras)
        {
            nint keyHandle = JNIEnv.NewString(key);
            nint extrasHandle = JavaDictionary<string, string>.ToLocalJniHandle(extras);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(keyHandle);
                args[1] = new JniArgumentValue(extrasHandle);
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/lang/String;Ljava/util/Map;)Lcoil/memory/MemoryCache$Key;", this, args);
                return Java.Lang.Object.GetObject<Key>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(keyHandle);
                JNIEnv.DeleteLocalRef(extrasHandle);
                GC.KeepAlive(extras);
            }
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public unsafe void WriteToParcel(Android.OS.Parcel parcel, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(parcel == null ? IntPtr.Zero : parcel.Handle);
                args[1] = new JniArgumentValue((int)flags);
                _members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
            }
            finally
            {
                // Keeps the parcel wrapper alive until Java has finished writing through its
                // handle.
                GC.KeepAlive(parcel);
            }
        }
    }

    [Register("coil/memory/MemoryCache$Value", DoNotGenerateAcw = true)]
    public sealed class Value : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("coil/memory/MemoryCache$Value", typeof(Value));

        internal static nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public unsafe Android.Graphics.Bitmap Bitmap
        {
            [Register("getBitmap", "()Landroid/graphics/Bitmap;", "")]
            get
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getBitmap.()Landroid/graphics/Bitmap;", this, null);
                return Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Values in this map are Java objects, unlike the string-only extras on Key.
        /// </summary>
        public unsafe IDictionary<string, Java.Lang.Object> Extras
        {
            [Register("getExtras", "()Ljava/util/Map;", "")]
            get
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getExtras.()Ljava/util/Map;", this, null);
                return JavaDictionary<string, Java.Lang.Object>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal Value(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/graphics/Bitmap;Ljava/util/Map;)V", "")]
        public unsafe Value(Android.Graphics.Bitmap bitmap, IDictionary<string, Java.Lang.Object> extras) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            nint extrasHandle = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(extras);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(bitmap == null ? IntPtr.Zero : bitmap.Handle);
                args[1] = new JniArgumentValue(extrasHandle);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(Landroid/graphics/Bitmap;Ljava/util/Map;)V", GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/graphics/Bitmap;Ljava/util/Map;)V", this, args);
            }
            finally
            {
                // Only the extras reference was created here, so it is the only one deleted; the
                // bitmap and extras are kept alive until the call has finished.
                JNIEnv.DeleteLocalRef(extrasHandle);
                GC.KeepAlive(bitmap);
                GC.KeepAlive(extras);
            }
        }

        [Register("copy", "(Landroid/graphics/Bitmap;Ljava/util/Map;)Lcoil/memory/MemoryCache$Value;", "")]
        public unsafe Value Copy(Android.Graphics.Bitmap bitmap, IDictionary<string, Java.Lang.Object> extras)
        {
            nint extrasHandle = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(extras);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(bitmap == null ? IntPtr.Zero : bitmap.Handle);
                args[1] = new JniArgumentValue(extrasHandle);
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Landroid/graphics/Bitmap;Ljava/util/Map;)Lcoil/memory/MemoryCache$Value;", this, args);
                return Java.Lang.Object.GetObject<Value>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(extrasHandle);
                GC.KeepAlive(bitmap);
                GC.KeepAlive(extras);
            }
        }
    }
}
