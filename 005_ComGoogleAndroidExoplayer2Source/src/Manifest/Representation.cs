/*
 * Exposes the Java DASH manifest Representation class and its two nested subclasses to C# through
 * JNI. Each class reads and writes Java fields, and calls Java methods, through its own
 * JniPeerMembers table. For each overridable Java method there is a cached delegate, a handler
 * method and an n_ callback, which together let a Java caller reach an override written in C#.
 * Every object crossing the boundary follows one pattern: managed values become JNI local
 * references and go into an argument array ordered exactly as the Java signature, returned local
 * references are taken over by a wrapper, and a finally block deletes the local references and
 * keeps the managed arguments reachable. Public constructors create the Java peer in two steps,
 * with the handle bound between them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Source.Dash.Manifest;

/// <summary>
/// Abstract wrapper over the Java Representation class. DoNotGenerateAcw means no separate Java
/// class is emitted for this C# type; the existing Java class is the peer. The three abstract
/// getters below have no JNI body here, so a C# object of this type is always one of the concrete
/// subclasses or a wrapper the runtime creates around a Java object.
/// </summary>
[Register("com/google/android/exoplayer2/source/dash/manifest/Representation", DoNotGenerateAcw = true)]
public abstract class Representation : Java.Lang.Object
{

    /// <summary>
    /// Registered against the Java static field of the same name. As a C# const its value is
    /// compiled into callers, so reading it never performs a JNI field lookup.
    /// </summary>
    [Register("REVISION_ID_DEFAULT")]
    public const long RevisionIdDefault = -1;

    /// <summary>
    /// Member lookup table bound to the Java class name. Every field access, method call and
    /// factory call in this class resolves its JNI IDs through it. The nested classes declare their
    /// own table under the same name, so their lookups resolve against their own Java class instead
    /// of this one.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/dash/manifest/Representation", typeof(Representation));

    /// <summary>
    /// Cache for the callback delegate of the matching getter. Its handler method fills it with ??=
    /// on first request and returns the same delegate afterwards. There is one such field for each
    /// overridable Java method this class declares.
    /// </summary>
    static Delegate? cb_getAvailabilityTimeOffsetUs;
    static Delegate? cb_getCacheKey;
    static Delegate? cb_getIndex;
    static Delegate? cb_getIndexUri;
    static Delegate? cb_getInitializationUri;

    /// <summary>
    /// Raw JNI handle of the Java class, taken from the lookup table rather than looked up again.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    /// <summary>
    /// Hands the base class machinery this class's own lookup table, so shared code resolves
    /// members against the correct Java class.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// Java class that this wrapper declares. Virtual invocations compare the instance against it
    /// to choose between a virtual and a non-virtual Java call.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    /// <summary>
    /// Managed counterpart of ThresholdClass. When a C# subclass overrides a getter and the
    /// override reaches back into Java, this comparison prevents the call from looping back into
    /// the override.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Used by the runtime to wrap a Java object that already exists. The transfer argument says
    /// whether the new wrapper takes over the incoming reference or leaves it with the caller.
    /// </summary>
    protected Representation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Maps the Java instance field baseUrls. Nothing is cached on the managed side, so each get
    /// reads the Java field again and each set writes it immediately.
    /// </summary>
    [Register("baseUrls")]
    public IList BaseUrls
    {
        // GetObjectValue returns a JNI local reference. Passing TransferLocalRef makes the list
        // wrapper responsible for that reference, so the getter does not delete it itself.
        get => JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("baseUrls.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
        set
        {
            // The Java field keeps its own reference once SetValue has stored the list. This local
            // reference is only needed for the duration of the call.
            IntPtr nativeValue = JavaList.ToLocalJniHandle(value);
            try
            {
                _members.InstanceFields.SetValue("baseUrls.Ljava/util/List;", this, new JniObjectReference(nativeValue));
            }
            finally
            {
                // The delete sits in finally so that a SetValue that throws still frees the local
                // reference slot. Without it, repeated failing writes would use up the thread's
                // local reference table.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    /// <summary>
    /// Same read and write pattern as BaseUrls. The name and signature string must match the Java
    /// field's declared type exactly, or the JNI field lookup fails at the first access.
    /// </summary>
    [Register("essentialProperties")]
    public IList EssentialProperties
    {
        get => JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("essentialProperties.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
        set
        {
            IntPtr nativeValue = JavaList.ToLocalJniHandle(value);
            try
            {
                _members.InstanceFields.SetValue("essentialProperties.Ljava/util/List;", this, new JniObjectReference(nativeValue));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    /// <summary>
    /// Maps the Java field that holds the Format object. Unlike the list fields, this value is a
    /// single Java object rather than a list.
    /// </summary>
    [Register("format")]
    public global::Com.Google.Android.Exoplayer2.Format Format
    {
        // GetObject with TransferLocalRef returns the managed wrapper for the Java Format and
        // takes over the local reference. The ! only silences the nullable warning and performs no
        // runtime check.
        get => GetObject<global::Com.Google.Android.Exoplayer2.Format>(_members.InstanceFields.GetObjectValue("format.Lcom/google/android/exoplayer2/Format;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
        set
        {
            // JNIEnv.ToLocalJniHandle is used here because the value is a single Java object. The
            // list fields use JavaList instead.
            IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
            try
            {
                _members.InstanceFields.SetValue("format.Lcom/google/android/exoplayer2/Format;", this, new JniObjectReference(nativeValue));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    /// <summary>
    /// Same list field pattern as BaseUrls, applied to the inbandEventStreams field.
    /// </summary>
    [Register("inbandEventStreams")]
    public IList InbandEventStreams
    {
        get => JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("inbandEventStreams.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
        set
        {
            IntPtr nativeValue = JavaList.ToLocalJniHandle(value);
            try
            {
                _members.InstanceFields.SetValue("inbandEventStreams.Ljava/util/List;", this, new JniObjectReference(nativeValue));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    /// <summary>
    /// Primitive long field. The "J" signature reads and writes the value directly, so there is no
    /// reference to create or delete.
    /// </summary>
    [Register("presentationTimeOffsetUs")]
    public long PresentationTimeOffsetUs
    {
        get => _members.InstanceFields.GetInt64Value("presentationTimeOffsetUs.J", this);
        set => _members.InstanceFields.SetValue("presentationTimeOffsetUs.J", this, value);
    }

    /// <summary>
    /// Another long field read and written by value. RevisionIdDefault above is of the same type.
    /// </summary>
    [Register("revisionId")]
    public long RevisionId
    {
        get => _members.InstanceFields.GetInt64Value("revisionId.J", this);
        set => _members.InstanceFields.SetValue("revisionId.J", this, value);
    }

    /// <summary>
    /// Same list field pattern as BaseUrls, applied to the supplementalProperties field.
    /// </summary>
    [Register("supplementalProperties")]
    public IList SupplementalProperties
    {
        get => JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("supplementalProperties.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
        set
        {
            IntPtr nativeValue = JavaList.ToLocalJniHandle(value);
            try
            {
                _members.InstanceFields.SetValue("supplementalProperties.Ljava/util/List;", this, new JniObjectReference(nativeValue));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    /// <summary>
    /// The Register attribute on the getter names this method. The runtime calls it when it
    /// registers native methods for a C# subclass that overrides the getter. The delegate shape
    /// matches n_GetAvailabilityTimeOffsetUs: two pointers in, a long out.
    /// </summary>
    static Delegate GetGetAvailabilityTimeOffsetUsHandler()
    {
        return cb_getAvailabilityTimeOffsetUs ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetAvailabilityTimeOffsetUs));
    }

    /// <summary>
    /// Entry point Java calls. It looks up the managed peer with DoNotTransfer, because Java still
    /// owns nativeThis, and then reads the virtual property. That way an override written in C# is
    /// what answers the Java call.
    /// </summary>
    static long n_GetAvailabilityTimeOffsetUs(IntPtr jnienv, IntPtr nativeThis)
    {
        return GetObject<Representation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.AvailabilityTimeOffsetUs;
    }

    /// <summary>
    /// Virtual getter that invokes the Java getAvailabilityTimeOffsetUs. The long result comes back
    /// by value, so no reference handling is needed.
    /// </summary>
    public virtual unsafe long AvailabilityTimeOffsetUs
    {
        [Register("getAvailabilityTimeOffsetUs", "()J", "GetGetAvailabilityTimeOffsetUsHandler")]
        get => _members.InstanceMethods.InvokeVirtualInt64Method("getAvailabilityTimeOffsetUs.()J", this, null);
    }

    /// <summary>
    /// Lazily builds and caches the callback delegate for getCacheKey. The delegate shape is two
    /// pointers in and a reference out.
    /// </summary>
    static Delegate GetGetCacheKeyHandler()
    {
        return cb_getCacheKey ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCacheKey));
    }

    /// <summary>
    /// Converts the managed string into a new Java string local reference, which becomes the Java
    /// method's return value.
    /// </summary>
    static IntPtr n_GetCacheKey(IntPtr jnienv, IntPtr nativeThis)
    {
        return JNIEnv.NewString(GetObject<Representation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.CacheKey);
    }

    /// <summary>
    /// Abstract, so this type has no JNI call for it. Each concrete subclass below overrides it
    /// with a getter that calls the Java method.
    /// </summary>
    public abstract string? CacheKey { [Register("getCacheKey","()Ljava/lang/String;","GetGetCacheKeyHandler")] get; }

    /// <summary>
    /// Lazily builds and caches the callback delegate for getIndex.
    /// </summary>
    static Delegate GetGetIndexHandler()
    {
        return cb_getIndex ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetIndex));
    }

    /// <summary>
    /// Turns the managed index object into a local reference that Java receives as the return value
    /// of getIndex.
    /// </summary>
    static IntPtr n_GetIndex(IntPtr jnienv, IntPtr nativeThis)
    {
        return JNIEnv.ToLocalJniHandle(GetObject<Representation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.Index);
    }

    /// <summary>
    /// Abstract here. Both nested subclasses override it with a non-nullable return type.
    /// </summary>
    public abstract IDashSegmentIndex? Index { [Register("getIndex","()Lcom/google/android/exoplayer2/source/dash/DashSegmentIndex;","GetGetIndexHandler")] get; }

    /// <summary>
    /// Lazily builds and caches the callback delegate for getIndexUri.
    /// </summary>
    static Delegate GetGetIndexUriHandler()
    {
        return cb_getIndexUri ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetIndexUri));
    }

    /// <summary>
    /// Same callback shape as n_GetIndex, but it returns the RangedUri from the IndexUri property.
    /// </summary>
    static IntPtr n_GetIndexUri(IntPtr jnienv, IntPtr nativeThis)
    {
        return JNIEnv.ToLocalJniHandle(GetObject<Representation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.IndexUri);
    }

    /// <summary>
    /// Abstract here. Both nested subclasses override it with a getter that calls Java.
    /// </summary>
    public abstract RangedUri? IndexUri { [Register("getIndexUri","()Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;","GetGetIndexUriHandler")] get; }

    /// <summary>
    /// Lazily builds and caches the callback delegate for getInitializationUri.
    /// </summary>
    static Delegate GetGetInitializationUriHandler()
    {
        return cb_getInitializationUri ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetInitializationUri));
    }

    /// <summary>
    /// Callback that Java calls for getInitializationUri. It reads the virtual property, so a C#
    /// override answers the call.
    /// </summary>
    static IntPtr n_GetInitializationUri(IntPtr jnienv, IntPtr nativeThis)
    {
        return JNIEnv.ToLocalJniHandle(GetObject<Representation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.InitializationUri);
    }

    /// <summary>
    /// Unlike the abstract getters, this one has a concrete JNI body in the base class, and neither
    /// nested subclass overrides it.
    /// </summary>
    public virtual unsafe RangedUri? InitializationUri
    {
        // The returned local reference is taken over by GetObject. When Java returns null, the
        // handle is zero and the property yields null.
        [Register("getInitializationUri","()Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;","GetGetInitializationUriHandler")]
        get => GetObject<RangedUri>(_members.InstanceMethods.InvokeVirtualObjectMethod("getInitializationUri.()Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Wraps the Java static factory that takes four arguments. Which concrete Java class comes
    /// back is decided on the Java side; the result is exposed as the abstract base type.
    /// </summary>
    [Register("newInstance", "(JLcom/google/android/exoplayer2/Format;Ljava/util/List;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase;)Lcom/google/android/exoplayer2/source/dash/manifest/Representation;", "")]
    public static unsafe Representation? NewInstance(long revisionId, global::Com.Google.Android.Exoplayer2.Format? format, IList<string>? baseUrls, SegmentBase? segmentBase)
    {
        // The list is converted before the try block, so the finally can always delete this
        // handle.
        IntPtr nativeBaseUrls = JavaList<string>.ToLocalJniHandle(baseUrls);
        try
        {
            // The array order must follow the JNI signature: long, Format, List, SegmentBase. A
            // null format or segmentBase becomes IntPtr.Zero, which Java receives as null.
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(revisionId);
            args[1] = new JniArgumentValue(format?.Handle ?? IntPtr.Zero);
            args[2] = new JniArgumentValue(nativeBaseUrls);
            args[3] = new JniArgumentValue(segmentBase?.Handle ?? IntPtr.Zero);
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("newInstance.(JLcom/google/android/exoplayer2/Format;Ljava/util/List;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase;)Lcom/google/android/exoplayer2/source/dash/manifest/Representation;", args);
            // TransferLocalRef hands the result's local reference to the wrapper, which is why the
            // finally does not delete it.
            return GetObject<Representation>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Only the list handle created here is deleted. The format and segmentBase handles
            // belong to their own wrappers, and those wrappers outlive this call.
            JNIEnv.DeleteLocalRef(nativeBaseUrls);
            // The KeepAlive calls keep the managed wrappers reachable until the Java call has
            // returned. This stops finalization from releasing their handles while Java is still
            // using them.
            GC.KeepAlive(format);
            GC.KeepAlive(baseUrls);
            GC.KeepAlive(segmentBase);
        }
    }

    /// <summary>
    /// Seven-argument overload of the factory. It adds the three descriptor lists after
    /// segmentBase, in the same order as the Java signature.
    /// </summary>
    [Register("newInstance", "(JLcom/google/android/exoplayer2/Format;Ljava/util/List;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase;Ljava/util/List;Ljava/util/List;Ljava/util/List;)Lcom/google/android/exoplayer2/source/dash/manifest/Representation;", "")]
    public static unsafe Representation? NewInstance(long revisionId, global::Com.Google.Android.Exoplayer2.Format? format, IList<string>? baseUrls, SegmentBase? segmentBase, IList<Descriptor>? inbandEventStreams, IList<Descriptor>? essentialProperties, IList<Descriptor>? supplementalProperties)
    {
        // Each of the four lists gets its own local reference, and each one is deleted in the
        // finally.
        IntPtr nativeBaseUrls = JavaList<string>.ToLocalJniHandle(baseUrls);
        IntPtr nativeInbandEventStreams = JavaList<Descriptor>.ToLocalJniHandle(inbandEventStreams);
        IntPtr nativeEssentialProperties = JavaList<Descriptor>.ToLocalJniHandle(essentialProperties);
        IntPtr nativeSupplementalProperties = JavaList<Descriptor>.ToLocalJniHandle(supplementalProperties);
        try
        {
            // Slots 4 to 6 carry the descriptor lists. Swapping two of them would still compile
            // and run, but the lists would land in the wrong Java parameters.
            JniArgumentValue* args = stackalloc JniArgumentValue[7];
            args[0] = new JniArgumentValue(revisionId);
            args[1] = new JniArgumentValue(format?.Handle ?? IntPtr.Zero);
            args[2] = new JniArgumentValue(nativeBaseUrls);
            args[3] = new JniArgumentValue(segmentBase?.Handle ?? IntPtr.Zero);
            args[4] = new JniArgumentValue(nativeInbandEventStreams);
            args[5] = new JniArgumentValue(nativeEssentialProperties);
            args[6] = new JniArgumentValue(nativeSupplementalProperties);
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("newInstance.(JLcom/google/android/exoplayer2/Format;Ljava/util/List;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase;Ljava/util/List;Ljava/util/List;Ljava/util/List;)Lcom/google/android/exoplayer2/source/dash/manifest/Representation;", args);
            // Same ownership handling as the four-argument overload: the wrapper takes over the
            // returned reference.
            return GetObject<Representation>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Frees the four list references created above. The wrapper-owned handles for format
            // and segmentBase are left alone.
            JNIEnv.DeleteLocalRef(nativeBaseUrls);
            JNIEnv.DeleteLocalRef(nativeInbandEventStreams);
            JNIEnv.DeleteLocalRef(nativeEssentialProperties);
            JNIEnv.DeleteLocalRef(nativeSupplementalProperties);
            GC.KeepAlive(format);
            GC.KeepAlive(baseUrls);
            GC.KeepAlive(segmentBase);
            GC.KeepAlive(inbandEventStreams);
            GC.KeepAlive(essentialProperties);
            GC.KeepAlive(supplementalProperties);
        }
    }

    /// <summary>
    /// Eight-argument overload. It adds a cache key string as the last Java parameter.
    /// </summary>
    [Register("newInstance", "(JLcom/google/android/exoplayer2/Format;Ljava/util/List;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/Representation;", "")]
    public static unsafe Representation? NewInstance(long revisionId, global::Com.Google.Android.Exoplayer2.Format? format, IList<string>? baseUrls, SegmentBase? segmentBase, IList<Descriptor>? inbandEventStreams, IList<Descriptor>? essentialProperties, IList<Descriptor>? supplementalProperties, string? cacheKey)
    {
        IntPtr nativeBaseUrls = JavaList<string>.ToLocalJniHandle(baseUrls);
        IntPtr nativeInbandEventStreams = JavaList<Descriptor>.ToLocalJniHandle(inbandEventStreams);
        IntPtr nativeEssentialProperties = JavaList<Descriptor>.ToLocalJniHandle(essentialProperties);
        IntPtr nativeSupplementalProperties = JavaList<Descriptor>.ToLocalJniHandle(supplementalProperties);
        // Creates a Java string local reference from the managed cache key. It is freed in the
        // finally together with the list references.
        IntPtr nativeCacheKey = JNIEnv.NewString(cacheKey);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[8];
            args[0] = new JniArgumentValue(revisionId);
            args[1] = new JniArgumentValue(format?.Handle ?? IntPtr.Zero);
            args[2] = new JniArgumentValue(nativeBaseUrls);
            args[3] = new JniArgumentValue(segmentBase?.Handle ?? IntPtr.Zero);
            args[4] = new JniArgumentValue(nativeInbandEventStreams);
            args[5] = new JniArgumentValue(nativeEssentialProperties);
            args[6] = new JniArgumentValue(nativeSupplementalProperties);
            args[7] = new JniArgumentValue(nativeCacheKey);
            // The signature string here differs from the other overloads only by the trailing
            // String parameter. It must stay in step with the args array length of 8.
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("newInstance.(JLcom/google/android/exoplayer2/Format;Ljava/util/List;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/Representation;", args);
            return GetObject<Representation>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeBaseUrls);
            JNIEnv.DeleteLocalRef(nativeInbandEventStreams);
            JNIEnv.DeleteLocalRef(nativeEssentialProperties);
            JNIEnv.DeleteLocalRef(nativeSupplementalProperties);
            // The cache key string is deleted here. It needs no KeepAlive, because only the Java
            // string created from it reaches the call.
            JNIEnv.DeleteLocalRef(nativeCacheKey);
            GC.KeepAlive(format);
            GC.KeepAlive(baseUrls);
            GC.KeepAlive(segmentBase);
            GC.KeepAlive(inbandEventStreams);
            GC.KeepAlive(essentialProperties);
            GC.KeepAlive(supplementalProperties);
        }
    }

    /// <summary>
    /// Concrete subclass for the Java nested class Representation$MultiSegmentRepresentation. It
    /// also implements IDashSegmentIndex, so the segment lookup methods below are reachable both on
    /// the class and through its Index.
    /// </summary>
    [Register("com/google/android/exoplayer2/source/dash/manifest/Representation$MultiSegmentRepresentation", DoNotGenerateAcw = true)]
    public class MultiSegmentRepresentation : Representation, IDashSegmentIndex
    {
        /// <summary>
        /// The nested class needs its own table so that its fields and methods resolve against the
        /// nested Java class rather than the base.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/dash/manifest/Representation$MultiSegmentRepresentation", typeof(MultiSegmentRepresentation));

        /// <summary>
        /// These caches are separate from the base class's fields of the same names, because the
        /// handler methods here are different static methods.
        /// </summary>
        static Delegate? cb_getCacheKey;
        static Delegate? cb_getFirstSegmentNum;
        static Delegate? cb_getIndex;
        static Delegate? cb_getIndexUri;
        static Delegate? cb_isExplicit;
        static Delegate? cb_getMaxSegmentIndex;
        static Delegate? cb_getMinSegmentIndex;
        static Delegate? cb_copyWithSegments;
        static Delegate? cb_getDurationUs;
        static Delegate? cb_getSegmentCount;
        static Delegate? cb_getSegmentNum;
        static Delegate? cb_getSegmentUrl;
        static Delegate? cb_getTimeUs;

        /// <summary>
        /// new hides the base property, so code inside this class gets the nested Java class
        /// handle.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Runtime constructor that wraps an existing Java object of the nested class.
        /// </summary>
        protected MultiSegmentRepresentation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Public constructor that builds a new Java object. The base call starts with no handle
        /// bound.
        /// </summary>
        [Register(".ctor", "(JLcom/google/android/exoplayer2/Format;Ljava/util/List;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$MultiSegmentBase;Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", "")]
        public unsafe MultiSegmentRepresentation(long revisionId, global::Com.Google.Android.Exoplayer2.Format? format, IList<string>? baseUrls, SegmentBase.MultiSegmentBase? segmentBase, IList<Descriptor>? inbandEventStreams, IList<Descriptor>? essentialProperties, IList<Descriptor>? supplementalProperties)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already bound, a Java object for this instance already exists, so the
            // constructor returns without creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // The same signature constant is passed to both creation steps. It must match the Java
            // constructor exactly, including the $MultiSegmentBase parameter type.
            const string signature = "(JLcom/google/android/exoplayer2/Format;Ljava/util/List;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$MultiSegmentBase;Ljava/util/List;Ljava/util/List;Ljava/util/List;)V";
            // The four lists are converted up front, and their local references are released in
            // the finally.
            IntPtr nativeBaseUrls = JavaList<string>.ToLocalJniHandle(baseUrls);
            IntPtr nativeInbandEventStreams = JavaList<Descriptor>.ToLocalJniHandle(inbandEventStreams);
            IntPtr nativeEssentialProperties = JavaList<Descriptor>.ToLocalJniHandle(essentialProperties);
            IntPtr nativeSupplementalProperties = JavaList<Descriptor>.ToLocalJniHandle(supplementalProperties);
            try
            {
                // Slot order follows the constructor signature. A null segmentBase or format is
                // passed to Java as null.
                JniArgumentValue* args = stackalloc JniArgumentValue[7];
                args[0] = new JniArgumentValue(revisionId);
                args[1] = new JniArgumentValue(format?.Handle ?? IntPtr.Zero);
                args[2] = new JniArgumentValue(nativeBaseUrls);
                args[3] = new JniArgumentValue(segmentBase?.Handle ?? IntPtr.Zero);
                args[4] = new JniArgumentValue(nativeInbandEventStreams);
                args[5] = new JniArgumentValue(nativeEssentialProperties);
                args[6] = new JniArgumentValue(nativeSupplementalProperties);
                // StartCreateInstance and FinishCreateInstance together create and construct the
                // Java object for GetType(). GetType() can be a C# subclass that has its own Java
                // type.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                // The handle is bound between the two steps. This lets calls back into managed
                // code during Java construction find this object, and TransferLocalRef hands it
                // the reference.
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Cleanup mirrors the base factories: list references are deleted, and the
                // argument wrappers are kept reachable until construction has finished.
                JNIEnv.DeleteLocalRef(nativeBaseUrls);
                JNIEnv.DeleteLocalRef(nativeInbandEventStreams);
                JNIEnv.DeleteLocalRef(nativeEssentialProperties);
                JNIEnv.DeleteLocalRef(nativeSupplementalProperties);
                GC.KeepAlive(format);
                GC.KeepAlive(baseUrls);
                GC.KeepAlive(segmentBase);
                GC.KeepAlive(inbandEventStreams);
                GC.KeepAlive(essentialProperties);
                GC.KeepAlive(supplementalProperties);
            }
        }

        /// <summary>
        /// Handler for this class's getCacheKey override. It is separate from the base handler
        /// because the two callbacks resolve different peer types.
        /// </summary>
        static Delegate GetGetCacheKeyHandler()
        {
            return cb_getCacheKey ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCacheKey));
        }

        static IntPtr n_GetCacheKey(IntPtr jnienv, IntPtr nativeThis)
        {
            // Resolves the peer as MultiSegmentRepresentation and returns its cache key as a new
            // Java string.
            return JNIEnv.NewString(GetObject<MultiSegmentRepresentation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.CacheKey);
        }

        /// <summary>
        /// Concrete override of the abstract base getter. It calls the Java getCacheKey method.
        /// </summary>
        public override unsafe string? CacheKey
        {
            // JNIEnv.GetString turns the returned Java string into a C# string. TransferLocalRef
            // makes it release the local reference afterwards.
            [Register("getCacheKey","()Ljava/lang/String;","GetGetCacheKeyHandler")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCacheKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Lazily builds and caches the callback delegate for getFirstSegmentNum.
        /// </summary>
        static Delegate GetGetFirstSegmentNumHandler()
        {
            return cb_getFirstSegmentNum ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetFirstSegmentNum));
        }

        /// <summary>
        /// Java entry point for getFirstSegmentNum. It reads the virtual property, so a C# override
        /// answers the call.
        /// </summary>
        static long n_GetFirstSegmentNum(IntPtr jnienv, IntPtr nativeThis)
        {
            return GetObject<MultiSegmentRepresentation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.FirstSegmentNum;
        }

        /// <summary>
        /// Calls the Java getter and returns its long by value.
        /// </summary>
        public virtual unsafe long FirstSegmentNum
        {
            [Register("getFirstSegmentNum","()J","GetGetFirstSegmentNumHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt64Method("getFirstSegmentNum.()J", this, null);
        }

        static Delegate GetGetIndexHandler()
        {
            return cb_getIndex ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetIndex));
        }

        static IntPtr n_GetIndex(IntPtr jnienv, IntPtr nativeThis)
        {
            return JNIEnv.ToLocalJniHandle(GetObject<MultiSegmentRepresentation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.Index);
        }

        /// <summary>
        /// Overrides the nullable base declaration with a non-nullable type. The ! performs no
        /// check on what Java returns.
        /// </summary>
        public override unsafe IDashSegmentIndex Index
        {
            [Register("getIndex","()Lcom/google/android/exoplayer2/source/dash/DashSegmentIndex;","GetGetIndexHandler")]
            get => GetObject<IDashSegmentIndex>(_members.InstanceMethods.InvokeVirtualObjectMethod("getIndex.()Lcom/google/android/exoplayer2/source/dash/DashSegmentIndex;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate GetGetIndexUriHandler()
        {
            return cb_getIndexUri ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetIndexUri));
        }

        static IntPtr n_GetIndexUri(IntPtr jnienv, IntPtr nativeThis)
        {
            return JNIEnv.ToLocalJniHandle(GetObject<MultiSegmentRepresentation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.IndexUri);
        }

        /// <summary>
        /// Concrete IndexUri getter. A null from Java comes back as null.
        /// </summary>
        public override unsafe RangedUri? IndexUri
        {
            [Register("getIndexUri","()Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;","GetGetIndexUriHandler")]
            get => GetObject<RangedUri>(_members.InstanceMethods.InvokeVirtualObjectMethod("getIndexUri.()Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Lazily builds and caches the callback delegate for isExplicit.
        /// </summary>
        static Delegate GetIsExplicitHandler()
        {
            return cb_isExplicit ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsExplicit));
        }

        /// <summary>
        /// The callback's bool result is returned to Java as its boolean return value.
        /// </summary>
        static bool n_IsExplicit(IntPtr jnienv, IntPtr nativeThis)
        {
            return GetObject<MultiSegmentRepresentation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.IsExplicit;
        }

        /// <summary>
        /// Calls the Java isExplicit method, whose "()Z" signature marks a boolean return.
        /// </summary>
        public virtual unsafe bool IsExplicit
        {
            [Register("isExplicit","()Z","GetIsExplicitHandler")]
            get => _members.InstanceMethods.InvokeVirtualBooleanMethod("isExplicit.()Z", this, null);
        }

        /// <summary>
        /// Lazily builds and caches the callback delegate for getMaxSegmentIndex.
        /// </summary>
        static Delegate GetGetMaxSegmentIndexHandler()
        {
            return cb_getMaxSegmentIndex ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetMaxSegmentIndex));
        }

        static long n_GetMaxSegmentIndex(IntPtr jnienv, IntPtr nativeThis)
        {
            return GetObject<MultiSegmentRepresentation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.MaxSegmentIndex;
        }

        /// <summary>
        /// Calls the Java getMaxSegmentIndex method. The long is returned by value.
        /// </summary>
        public virtual unsafe long MaxSegmentIndex
        {
            [Register("getMaxSegmentIndex","()J","GetGetMaxSegmentIndexHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt64Method("getMaxSegmentIndex.()J", this, null);
        }

        /// <summary>
        /// Lazily builds and caches the callback delegate for getMinSegmentIndex.
        /// </summary>
        static Delegate GetGetMinSegmentIndexHandler()
        {
            return cb_getMinSegmentIndex ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetMinSegmentIndex));
        }

        static long n_GetMinSegmentIndex(IntPtr jnienv, IntPtr nativeThis)
        {
            return GetObject<MultiSegmentRepresentation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.MinSegmentIndex;
        }

        /// <summary>
        /// Calls the Java getMinSegmentIndex method. The long is returned by value.
        /// </summary>
        public virtual unsafe long MinSegmentIndex
        {
            [Register("getMinSegmentIndex","()J","GetGetMinSegmentIndexHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt64Method("getMinSegmentIndex.()J", this, null);
        }

        /// <summary>
        /// Handler named in the Register attribute of CopyWithSegments. Its delegate shape has one
        /// extra reference parameter.
        /// </summary>
        static Delegate GetCopyWithSegments_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_MultiSegmentRepresentation_Handler()
        {
            return cb_copyWithSegments ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_CopyWithSegments));
        }

        /// <summary>
        /// Both objects are resolved with DoNotTransfer, because Java owns both references. other
        /// may come back null if Java passed null.
        /// </summary>
        static IntPtr n_CopyWithSegments(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeOther)
        {
            // The ! assumes that the Java this pointer always resolves to a peer.
            MultiSegmentRepresentation self = GetObject<MultiSegmentRepresentation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!;
            MultiSegmentRepresentation? other = GetObject<MultiSegmentRepresentation>(nativeOther, JniHandleOwnership.DoNotTransfer);
            // The copy produced by the virtual method goes back to Java as a local reference.
            return JNIEnv.ToLocalJniHandle(self.CopyWithSegments(other));
        }

        [Register("copyWithSegments", "(Lcom/google/android/exoplayer2/source/dash/manifest/Representation$MultiSegmentRepresentation;)Lcom/google/android/exoplayer2/source/dash/manifest/Representation$MultiSegmentRepresentation;", "GetCopyWithSegments_Lcom_google_android_exoplayer2_source_dash_manifest_Representation_MultiSegmentRepresentation_Handler")]
        public virtual unsafe MultiSegmentRepresentation? CopyWithSegments(MultiSegmentRepresentation? other)
        {
            // The try block creates no handles of its own. The finally exists only to keep the
            // argument wrapper reachable.
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null argument is passed to Java as a zero handle.
                args[0] = new JniArgumentValue(other?.Handle ?? IntPtr.Zero);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("copyWithSegments.(Lcom/google/android/exoplayer2/source/dash/manifest/Representation$MultiSegmentRepresentation;)Lcom/google/android/exoplayer2/source/dash/manifest/Representation$MultiSegmentRepresentation;", this, args);
                // The wrapper takes over the returned local reference, so nothing is deleted here.
                return GetObject<MultiSegmentRepresentation>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(other);
            }
        }

        /// <summary>
        /// Handler for getDurationUs. The delegate shape takes two longs and returns a long.
        /// </summary>
        static Delegate GetGetDurationUs_JJHandler()
        {
            return cb_getDurationUs ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJJ_J(n_GetDurationUs));
        }

        /// <summary>
        /// Forwards both longs in their original order to the virtual method, so a C# override
        /// receives them unchanged.
        /// </summary>
        static long n_GetDurationUs(IntPtr jnienv, IntPtr nativeThis, long segmentIndex, long periodDurationUs)
        {
            return GetObject<MultiSegmentRepresentation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.GetDurationUs(segmentIndex, periodDurationUs);
        }

        [Register("getDurationUs", "(JJ)J", "GetGetDurationUs_JJHandler")]
        public virtual unsafe long GetDurationUs(long segmentIndex, long periodDurationUs)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(segmentIndex);
            args[1] = new JniArgumentValue(periodDurationUs);
            return _members.InstanceMethods.InvokeVirtualInt64Method("getDurationUs.(JJ)J", this, args);
        }

        /// <summary>
        /// Handler for getSegmentCount. The delegate shape takes one long and returns an int.
        /// </summary>
        static Delegate GetGetSegmentCount_JHandler()
        {
            return cb_getSegmentCount ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_GetSegmentCount));
        }

        static int n_GetSegmentCount(IntPtr jnienv, IntPtr nativeThis, long periodDurationUs)
        {
            return GetObject<MultiSegmentRepresentation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.GetSegmentCount(periodDurationUs);
        }

        [Register("getSegmentCount", "(J)I", "GetGetSegmentCount_JHandler")]
        public virtual unsafe int GetSegmentCount(long periodDurationUs)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(periodDurationUs);
            return _members.InstanceMethods.InvokeVirtualInt32Method("getSegmentCount.(J)I", this, args);
        }

        /// <summary>
        /// Handler for getSegmentNum. The delegate shape takes two longs and returns a long.
        /// </summary>
        static Delegate GetGetSegmentNum_JJHandler()
        {
            return cb_getSegmentNum ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJJ_J(n_GetSegmentNum));
        }

        static long n_GetSegmentNum(IntPtr jnienv, IntPtr nativeThis, long timeUs, long periodDurationUs)
        {
            return GetObject<MultiSegmentRepresentation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.GetSegmentNum(timeUs, periodDurationUs);
        }

        [Register("getSegmentNum", "(JJ)J", "GetGetSegmentNum_JJHandler")]
        public virtual unsafe long GetSegmentNum(long timeUs, long periodDurationUs)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(timeUs);
            args[1] = new JniArgumentValue(periodDurationUs);
            return _members.InstanceMethods.InvokeVirtualInt64Method("getSegmentNum.(JJ)J", this, args);
        }

        /// <summary>
        /// Handler for getSegmentUrl. The delegate shape takes one long and returns a reference.
        /// </summary>
        static Delegate GetGetSegmentUrl_JHandler()
        {
            return cb_getSegmentUrl ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_L(n_GetSegmentUrl));
        }

        /// <summary>
        /// Converts the RangedUri returned for the index into a local reference for Java.
        /// </summary>
        static IntPtr n_GetSegmentUrl(IntPtr jnienv, IntPtr nativeThis, long segmentIndex)
        {
            return JNIEnv.ToLocalJniHandle(GetObject<MultiSegmentRepresentation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.GetSegmentUrl(segmentIndex));
        }

        [Register("getSegmentUrl", "(J)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;", "GetGetSegmentUrl_JHandler")]
        public virtual unsafe RangedUri? GetSegmentUrl(long segmentIndex)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(segmentIndex);
            return GetObject<RangedUri>(_members.InstanceMethods.InvokeVirtualObjectMethod("getSegmentUrl.(J)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Handler for getTimeUs. The delegate shape takes one long and returns a long.
        /// </summary>
        static Delegate GetGetTimeUs_JHandler()
        {
            return cb_getTimeUs ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_J(n_GetTimeUs));
        }

        static long n_GetTimeUs(IntPtr jnienv, IntPtr nativeThis, long segmentIndex)
        {
            return GetObject<MultiSegmentRepresentation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.GetTimeUs(segmentIndex);
        }

        [Register("getTimeUs", "(J)J", "GetGetTimeUs_JHandler")]
        public virtual unsafe long GetTimeUs(long segmentIndex)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(segmentIndex);
            return _members.InstanceMethods.InvokeVirtualInt64Method("getTimeUs.(J)J", this, args);
        }

        /// <summary>
        /// Holds INDEX_UNBOUNDED as a compile-time constant registered against the Java field name.
        /// Callers read it without any JNI lookup.
        /// </summary>
        public static class InterfaceConsts
        {
            [Register("INDEX_UNBOUNDED")]
            public const int IndexUnbounded = -1;
        }
    } 

    /// <summary>
    /// Concrete subclass for Representation$SingleSegmentRepresentation. It overrides only
    /// CacheKey, Index and IndexUri. InitializationUri and AvailabilityTimeOffsetUs keep the base
    /// class getters.
    /// </summary>
    [Register("com/google/android/exoplayer2/source/dash/manifest/Representation$SingleSegmentRepresentation", DoNotGenerateAcw = true)]
    public class SingleSegmentRepresentation : Representation
    {
        /// <summary>
        /// This class's own lookup table. Its field and method IDs resolve against the nested Java
        /// class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/source/dash/manifest/Representation$SingleSegmentRepresentation", typeof(SingleSegmentRepresentation));

        /// <summary>
        /// Only three callback caches are needed here, matching the three overrides this class
        /// declares.
        /// </summary>
        static Delegate? cb_getCacheKey;
        static Delegate? cb_getIndex;
        static Delegate? cb_getIndexUri;

        /// <summary>
        /// Hides the base class_ref with the handle of this nested Java class.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        protected SingleSegmentRepresentation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Nine-argument constructor. The cache key string and contentLength are the last two
        /// parameters, as in the Java signature.
        /// </summary>
        [Register(".ctor", "(JLcom/google/android/exoplayer2/Format;Ljava/util/List;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SingleSegmentBase;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/lang/String;J)V", "")]
        public unsafe SingleSegmentRepresentation(long revisionId, global::Com.Google.Android.Exoplayer2.Format? format, IList<string>? baseUrls, SegmentBase.SingleSegmentBase? segmentBase, IList<Descriptor>? inbandEventStreams, IList<Descriptor>? essentialProperties, IList<Descriptor>? supplementalProperties, string? cacheKey, long contentLength)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already bound, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(JLcom/google/android/exoplayer2/Format;Ljava/util/List;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SingleSegmentBase;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/lang/String;J)V";
            IntPtr nativeBaseUrls = JavaList<string>.ToLocalJniHandle(baseUrls);
            IntPtr nativeInbandEventStreams = JavaList<Descriptor>.ToLocalJniHandle(inbandEventStreams);
            IntPtr nativeEssentialProperties = JavaList<Descriptor>.ToLocalJniHandle(essentialProperties);
            IntPtr nativeSupplementalProperties = JavaList<Descriptor>.ToLocalJniHandle(supplementalProperties);
            // The Java string for the cache key is created before the try block, and the finally
            // deletes it along with the list references.
            IntPtr nativeCacheKey = JNIEnv.NewString(cacheKey);
            try
            {
                // Slot 8 carries contentLength as a long. The array size must equal the number of
                // parameters in the signature constant.
                JniArgumentValue* args = stackalloc JniArgumentValue[9];
                args[0] = new JniArgumentValue(revisionId);
                args[1] = new JniArgumentValue(format?.Handle ?? IntPtr.Zero);
                args[2] = new JniArgumentValue(nativeBaseUrls);
                args[3] = new JniArgumentValue(segmentBase?.Handle ?? IntPtr.Zero);
                args[4] = new JniArgumentValue(nativeInbandEventStreams);
                args[5] = new JniArgumentValue(nativeEssentialProperties);
                args[6] = new JniArgumentValue(nativeSupplementalProperties);
                args[7] = new JniArgumentValue(nativeCacheKey);
                args[8] = new JniArgumentValue(contentLength);
                // Two-step creation with the handle bound in between, the same as in the
                // MultiSegmentRepresentation constructor.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeBaseUrls);
                JNIEnv.DeleteLocalRef(nativeInbandEventStreams);
                JNIEnv.DeleteLocalRef(nativeEssentialProperties);
                JNIEnv.DeleteLocalRef(nativeSupplementalProperties);
                // Deletes the cache key string reference. The managed string itself needs no
                // KeepAlive.
                JNIEnv.DeleteLocalRef(nativeCacheKey);
                GC.KeepAlive(format);
                GC.KeepAlive(baseUrls);
                GC.KeepAlive(segmentBase);
                GC.KeepAlive(inbandEventStreams);
                GC.KeepAlive(essentialProperties);
                GC.KeepAlive(supplementalProperties);
            }
        }

        /// <summary>
        /// Maps the Java long field contentLength directly by value, with no reference handling.
        /// </summary>
        [Register("contentLength")]
        public long ContentLength
        {
            get => _members.InstanceFields.GetInt64Value("contentLength.J", this);
            set => _members.InstanceFields.SetValue("contentLength.J", this, value);
        }

        static Delegate GetGetCacheKeyHandler()
        {
            return cb_getCacheKey ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCacheKey));
        }

        /// <summary>
        /// Resolves the peer as SingleSegmentRepresentation and returns its cache key as a new Java
        /// string.
        /// </summary>
        static IntPtr n_GetCacheKey(IntPtr jnienv, IntPtr nativeThis)
        {
            return JNIEnv.NewString(GetObject<SingleSegmentRepresentation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.CacheKey);
        }

        public override unsafe string? CacheKey
        {
            // Converts the Java string result to a C# string and frees the local reference.
            [Register("getCacheKey","()Ljava/lang/String;","GetGetCacheKeyHandler")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCacheKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetGetIndexHandler()
        {
            return cb_getIndex ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetIndex));
        }

        static IntPtr n_GetIndex(IntPtr jnienv, IntPtr nativeThis)
        {
            // Returns this class's Index to Java as a local reference.
            return JNIEnv.ToLocalJniHandle(GetObject<SingleSegmentRepresentation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.Index);
        }

        public override unsafe IDashSegmentIndex Index
        {
            // The ! does not guard against a null from Java. It only states the declared
            // non-nullable type.
            [Register("getIndex","()Lcom/google/android/exoplayer2/source/dash/DashSegmentIndex;","GetGetIndexHandler")]
            get => GetObject<IDashSegmentIndex>(_members.InstanceMethods.InvokeVirtualObjectMethod("getIndex.()Lcom/google/android/exoplayer2/source/dash/DashSegmentIndex;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate GetGetIndexUriHandler()
        {
            return cb_getIndexUri ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetIndexUri));
        }

        static IntPtr n_GetIndexUri(IntPtr jnienv, IntPtr nativeThis)
        {
            return JNIEnv.ToLocalJniHandle(GetObject<SingleSegmentRepresentation>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer)!.IndexUri);
        }

        public override unsafe RangedUri? IndexUri
        {
            // Concrete IndexUri getter for the single-segment case. A null from Java yields null.
            [Register("getIndexUri","()Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;","GetGetIndexUriHandler")]
            get => GetObject<RangedUri>(_members.InstanceMethods.InvokeVirtualObjectMethod("getIndexUri.()Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("newInstance", "(JLcom/google/android/exoplayer2/Format;Ljava/util/List;JJJJLjava/util/List;Ljava/util/List;Ljava/util/List;Ljava/lang/String;J)Lcom/google/android/exoplayer2/source/dash/manifest/Representation$SingleSegmentRepresentation;", "")]
        public static unsafe SingleSegmentRepresentation? NewInstance(long revisionId, global::Com.Google.Android.Exoplayer2.Format? format, IList<string>? uris, long initializationStart, long initializationEnd, long indexStart, long indexEnd, IList<Descriptor>? inbandEventStreams, IList<Descriptor>? essentialProperties, IList<Descriptor>? supplementalProperties, string? cacheKey, long contentLength)
        {
            IntPtr nativeUris = JavaList<string>.ToLocalJniHandle(uris);
            IntPtr nativeInbandEventStreams = JavaList<Descriptor>.ToLocalJniHandle(inbandEventStreams);
            IntPtr nativeEssentialProperties = JavaList<Descriptor>.ToLocalJniHandle(essentialProperties);
            IntPtr nativeSupplementalProperties = JavaList<Descriptor>.ToLocalJniHandle(supplementalProperties);
            IntPtr nativeCacheKey = JNIEnv.NewString(cacheKey);
            try
            {
                // The four long values sit in slots 3 to 6 in the order initializationStart,
                // initializationEnd, indexStart, indexEnd. Because they share one type, a
                // misordered call compiles and passes the wrong values to Java.
                JniArgumentValue* args = stackalloc JniArgumentValue[12];
                args[0] = new JniArgumentValue(revisionId);
                args[1] = new JniArgumentValue(format?.Handle ?? IntPtr.Zero);
                args[2] = new JniArgumentValue(nativeUris);
                args[3] = new JniArgumentValue(initializationStart);
                args[4] = new JniArgumentValue(initializationEnd);
                args[5] = new JniArgumentValue(indexStart);
                args[6] = new JniArgumentValue(indexEnd);
                args[7] = new JniArgumentValue(nativeInbandEventStreams);
                args[8] = new JniArgumentValue(nativeEssentialProperties);
                args[9] = new JniArgumentValue(nativeSupplementalProperties);
                args[10] = new JniArgumentValue(nativeCacheKey);
                args[11] = new JniArgumentValue(contentLength);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("newInstance.(JLcom/google/android/exoplayer2/Format;Ljava/util/List;JJJJLjava/util/List;Ljava/util/List;Ljava/util/List;Ljava/lang/String;J)Lcom/google/android/exoplayer2/source/dash/manifest/Representation$SingleSegmentRepresentation;", args);
                // The result is wrapped as the concrete SingleSegmentRepresentation, matching the
                // Java return type in the signature.
                return GetObject<SingleSegmentRepresentation>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the five references created above, then keeps the managed arguments
                // reachable until the static call has returned.
                JNIEnv.DeleteLocalRef(nativeUris);
                JNIEnv.DeleteLocalRef(nativeInbandEventStreams);
                JNIEnv.DeleteLocalRef(nativeEssentialProperties);
                JNIEnv.DeleteLocalRef(nativeSupplementalProperties);
                JNIEnv.DeleteLocalRef(nativeCacheKey);
                GC.KeepAlive(format);
                GC.KeepAlive(uris);
                GC.KeepAlive(inbandEventStreams);
                GC.KeepAlive(essentialProperties);
                GC.KeepAlive(supplementalProperties);
            }
        }
    }
}
