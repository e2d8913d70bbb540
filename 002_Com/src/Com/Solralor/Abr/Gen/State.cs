/*
 * Exposes a Java object to .NET as numeric, boolean, string and object-valued properties plus a
 * few operations. A .NET call on a property or method goes to _members. _members resolves the Java
 * method from a "name.descriptor" key, caches its ID and invokes it on this wrapper's Java handle.
 * A Java call to a member that .NET code overrides comes back through a cached cb_ delegate to an
 * n_ method. The n_ method finds the wrapper and calls the same virtual member. All instances
 * share the _members cache and the cb_ fields, and a constructor must bind Handle before any
 * instance member is used.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Abr.Gen {
    /// <summary>
    /// Binds the Java class com/solralor/abr/gen/State. Every member forwards over JNI to the Java
    /// method named in its Register attribute, and the JNI name and signature given there must
    /// match the Java class exactly. A mismatch only shows up at run time, as a failed lookup on
    /// first use. DoNotGenerateAcw stops a Java wrapper class being produced for this type, so the
    /// Java class has to exist on the app's classpath. Each virtual member also has a static n_
    /// entry point and a handler method, so a Java call can reach a .NET override.
    /// </summary>
    [global::Android.Runtime.Register ("com/solralor/abr/gen/State", DoNotGenerateAcw=true)]
    public class State : global::Java.Lang.Object {
        /// <summary>
        /// Reads and writes the Java instance field swigCMemOwn directly rather than calling a
        /// getter or setter. The key "swigCMemOwn.Z" joins the field name with the JNI type
        /// descriptor Z, meaning boolean. _members resolves the field ID on first access and reuses
        /// it, so if the Java field is renamed or is not boolean, that first access fails. Being
        /// protected, it is reachable only from this class and its subclasses.
        /// </summary>
        [Register ("swigCMemOwn")]
        protected  bool SwigCMemOwn {
            get {
                // The read runs against this instance's Java handle, so it needs a wrapper whose
                // constructor has already set Handle.
                return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this);
            }
            
            set {
                // A JNI field write stores the value without running any Java method, so nothing
                // on the Java side is notified of the change.
                _members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value);
            }
        }
    
        /// <summary>
        /// Returns the JNI class reference that _members resolved from the class name it was built
        /// with. The new modifier hides the inherited class_ref, so code in this type gets the
        /// State class rather than the base class. ThresholdClass below returns the same handle.
        /// </summary>
        internal static new global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base class this type's own member cache, so inherited code and every Invoke
        /// call below resolve IDs against this Java class. The two attributes only hide the
        /// property from debugger views and editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and the managed type this binding
        /// belongs to. The base class compares them with an instance's runtime type to choose
        /// between a virtual and a non-virtual JNI call when the wrapper is a .NET subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // The managed type registered with _members, which is typeof(State).
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists, for example one returned
        /// from a Java method or passed into an n_ callback. transfer says whether the wrapper
        /// takes over the reference in javaReference, and later frees it, or leaves it with the
        /// caller.
        /// </summary>
        protected State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Ties this constructor to the Java no-argument constructor, descriptor ()V. The empty
        /// third argument gives it no handler, so no n_ entry point exists for construction.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe State () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passed a zero handle, so the wrapper starts unbound and the rest of
            // this body creates the Java object.
            const string __id = "()V";

            // Handle is already set when the runtime builds this wrapper for a Java object created
            // first on the Java side, as when Java code constructs an instance of a .NET subclass.
            // The early return keeps the body from making a second Java object.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // StartCreateInstance makes the Java instance for the runtime type of this, which can
            // be a .NET subclass rather than State itself. The null means the Java constructor
            // receives no arguments.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // TransferLocalRef lets the wrapper take over the returned local reference, keeping a
            // reference of its own and freeing the local one. Binding the handle before
            // FinishCreateInstance means a call the Java constructor makes back into .NET already
            // finds this wrapper.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same key and arguments given to StartCreateInstance.
            // The two calls must use matching __id and argument values.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// (JZ)V is the JNI descriptor for a constructor taking a long (J) and a boolean (Z) and
        /// returning void. The C# parameters have to follow that order.
        /// </summary>
        [Register (".ctor", "(JZ)V", "")]
        protected unsafe State (long cPtr, bool cMemoryOwn) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(JZ)V";

            // Same early return as the no-argument constructor when the runtime has already bound
            // a handle.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // One stack slot per Java parameter. stackalloc memory lasts only for this constructor
            // call, which is enough because JNI reads the values during the calls below.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // Slot 0 must hold the long and slot 1 the boolean, matching J then Z. Swapping them
            // would hand Java the wrong values.
            __args [0] = new JniArgumentValue (cPtr);
            __args [1] = new JniArgumentValue (cMemoryOwn);
            // The same argument array goes to both StartCreateInstance and FinishCreateInstance,
            // so whichever of them runs the Java constructor receives cPtr and cMemoryOwn.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        /// <summary>
        /// Each field caches the delegate built by its Get...Handler method and stays null until
        /// the runtime first asks for that handler. The runtime asks while registering native
        /// methods for a Java type that lets .NET overrides run. Holding the delegate in a static
        /// field keeps it reachable, so the garbage collector cannot reclaim a delegate whose
        /// function pointer native code still calls.
        /// </summary>
        static Delegate? cb_getAbortedDownloadCount;
        static Delegate? cb_setAbortedDownloadCount_I;
        static Delegate? cb_getChunkLengthMs;
        static Delegate? cb_setChunkLengthMs_J;
        static Delegate? cb_getChunkSizeBytes;
        static Delegate? cb_setChunkSizeBytes_Lcom_solralor_abr_gen_SWIGTYPE_p_std__vectorT_long_t_;
        static Delegate? cb_getCurrentBitrateIdx;
        static Delegate? cb_setCurrentBitrateIdx_I;
        static Delegate? cb_getCurrentBufferSize;
        static Delegate? cb_setCurrentBufferSize_D;
        static Delegate? cb_getCurrentBufferSizeMs;
        static Delegate? cb_setCurrentBufferSizeMs_J;
        static Delegate? cb_getDownloadTimeFactor;
        static Delegate? cb_setDownloadTimeFactor_D;
        static Delegate? cb_getDurationMs;
        static Delegate? cb_setDurationMs_J;
        static Delegate? cb_getEvaluationCounter;
        static Delegate? cb_setEvaluationCounter_J;
        static Delegate? cb_getFormats;
        static Delegate? cb_setFormats_Lcom_solralor_abr_gen_SWIGTYPE_p_std__vectorT_abr__Format_t_;
        static Delegate? cb_getIsPlaying;
        static Delegate? cb_setIsPlaying_Z;
        static Delegate? cb_getIsSeeking;
        static Delegate? cb_setIsSeeking_Z;
        static Delegate? cb_getLastBufferSizeMs;
        static Delegate? cb_setLastBufferSizeMs_J;
        static Delegate? cb_getLastSegmentDownloadMs;
        static Delegate? cb_setLastSegmentDownloadMs_J;
        static Delegate? cb_getLoadDelayMs;
        static Delegate? cb_setLoadDelayMs_J;
        static Delegate? cb_getMaxBufferSize;
        static Delegate? cb_setMaxBufferSize_I;
        static Delegate? cb_getMaxBufferSizeMs;
        static Delegate? cb_setMaxBufferSizeMs_J;
        static Delegate? cb_getMaxDesiredFormat;
        static Delegate? cb_setMaxDesiredFormat_Lcom_solralor_abr_gen_Format_;
        static Delegate? cb_getNowMs;
        static Delegate? cb_setNowMs_J;
        static Delegate? cb_getPlaybackSpeed;
        static Delegate? cb_setPlaybackSpeed_D;
        static Delegate? cb_getPlayheadMs;
        static Delegate? cb_setPlayheadMs_J;
        static Delegate? cb_getPreviousBitrateIdx;
        static Delegate? cb_setPreviousBitrateIdx_I;
        static Delegate? cb_getQualitySwitchCount;
        static Delegate? cb_setQualitySwitchCount_I;
        static Delegate? cb_getSafeBufferSizeMs;
        static Delegate? cb_setSafeBufferSizeMs_J;
        static Delegate? cb_getSeekRangeEndMs;
        static Delegate? cb_setSeekRangeEndMs_J;
        static Delegate? cb_getStatistics;
        static Delegate? cb_setStatistics_Lcom_solralor_abr_gen_SWIGTYPE_p_std__mapT_std__string_double_t_;
        static Delegate? cb_getStatisticsCount;
        static Delegate? cb_getStatisticsKeys;
        static Delegate? cb_getTriggerReason;
        static Delegate? cb_setTriggerReason_Ljava_lang_String_;
        static Delegate? cb_addFormat_Lcom_solralor_abr_gen_Format_;
        static Delegate? cb_clear;
        static Delegate? cb_clearFormats;
        static Delegate? cb_delete;
        static Delegate? cb_getStatisticsKey_J;
        static Delegate? cb_getStatisticsValue_Ljava_lang_String_;
        static Delegate? cb_putChunkStats_J;

        /// <summary>
        /// Returns the delegate that Java's native method for getAbortedDownloadCount is bound to.
        /// The runtime finds this method by the name given as the third argument of the matching
        /// Register attribute, so renaming it breaks that link.
        /// </summary>
        static Delegate GetGetAbortedDownloadCountHandler ()
        {
            // The first call builds the delegate and later calls reuse it. Two threads arriving
            // together can each build one. The last assignment is kept, and both delegates forward
            // to n_GetAbortedDownloadCount.
            if (cb_getAbortedDownloadCount == null)
                cb_getAbortedDownloadCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAbortedDownloadCount);
            return cb_getAbortedDownloadCount;
        }

        /// <summary>
        /// Entry point Java reaches through the delegate. It receives the JNI environment pointer
        /// and the Java this reference, and returns the int Java gets back.
        /// </summary>
        static int n_GetAbortedDownloadCount (nint jnienv, nint native__this)
        {
            // DoNotTransfer because the reference belongs to the JNI call frame and is freed when
            // the native method returns. GetObject returns the wrapper already mapped to that Java
            // object or makes one. The ! only silences the nullability warning: a zero reference
            // would give null and a NullReferenceException on the next line.
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Goes through the virtual property, so a .NET override runs. Without an override, the
            // getter below calls Java non-virtually.
            return __this.AbortedDownloadCount;
        }

        /// <summary>
        /// Setter counterpart of the handler above, bound to setAbortedDownloadCount with one int
        /// parameter.
        /// </summary>
        static Delegate GetSetAbortedDownloadCount_IHandler ()
        {
            if (cb_setAbortedDownloadCount_I == null)
                cb_setAbortedDownloadCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAbortedDownloadCount_I);
            return cb_setAbortedDownloadCount_I;
        }

        /// <summary>
        /// Receives the int Java passed to setAbortedDownloadCount.
        /// </summary>
        static void n_SetAbortedDownloadCount_I (nint jnienv, nint native__this, int value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Assigns through the virtual property, so a .NET override of the setter runs.
            __this.AbortedDownloadCount = value;
        }

        /// <summary>
        /// Unless overridden, each read and each write is a JNI call to the Java getter or setter.
        /// Nothing is cached on the .NET side, so two reads can differ if Java code changes the
        /// value in between.
        /// </summary>
        public unsafe virtual int AbortedDownloadCount {
            [Register ("getAbortedDownloadCount", "()I", "GetGetAbortedDownloadCountHandler")]
            get {
                // The key has the form "method name.descriptor". _members splits it at the dot,
                // resolves the method ID on first use and reuses it afterwards.
                const string __id = "getAbortedDownloadCount.()I";
                // InvokeVirtualInt32Method makes a virtual JNI call when this wrapper's type is
                // State. When the wrapper is a .NET subclass, it makes a non-virtual call to this
                // Java method, so a subclass calling base.AbortedDownloadCount reaches Java
                // instead of looping back into its override. A Java exception from the getter
                // surfaces here as a .NET exception.
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [Register ("setAbortedDownloadCount", "(I)V", "GetSetAbortedDownloadCount_IHandler")]
            set {
                // (I)V means one int parameter and a void return.
                const string __id = "setAbortedDownloadCount.(I)V";
                // One stack slot for the single argument. The getters pass null instead because
                // they take none.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The int is stored as a JNI value with no conversion or range check, so any int
                // reaches Java unchanged, including negative numbers.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Same lazy caching as the other handlers, for a getter returning long. The delegate type
        /// in the cast must match n_GetChunkLengthMs's parameters and return type, or the cast does
        /// not compile.
        /// </summary>
        static Delegate GetGetChunkLengthMsHandler ()
        {
            if (cb_getChunkLengthMs == null)
                cb_getChunkLengthMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetChunkLengthMs);
            return cb_getChunkLengthMs;
        }

        /// <summary>
        /// Returns a .NET long, which has the same 64-bit width as Java's long, so no narrowing
        /// happens on the way back.
        /// </summary>
        static long n_GetChunkLengthMs (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ChunkLengthMs;
        }

        /// <summary>
        /// Handler for setChunkLengthMs, whose Java signature takes a long.
        /// </summary>
        static Delegate GetSetChunkLengthMs_JHandler ()
        {
            if (cb_setChunkLengthMs_J == null)
                cb_setChunkLengthMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetChunkLengthMs_J);
            return cb_setChunkLengthMs_J;
        }

        static void n_SetChunkLengthMs_J (nint jnienv, nint native__this, long value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // An override of the ChunkLengthMs setter receives exactly the long Java passed.
            __this.ChunkLengthMs = value;
        }

        /// <summary>
        /// Values whose names end in Ms are carried as long here, JNI descriptor J. The setter
        /// sends the full 64-bit value.
        /// </summary>
        public unsafe virtual long ChunkLengthMs {
            [Register ("getChunkLengthMs", "()J", "GetGetChunkLengthMsHandler")]
            get {
                // ()J means no parameters and a long return. The key "getChunkLengthMs.()J"
                // resolves to the Java method getChunkLengthMs with that descriptor.
                const string __id = "getChunkLengthMs.()J";
                // The Int64 variant of the call is required because the Java method returns long.
                // A different Invoke variant would read the wrong kind of JNI result.
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
            [Register ("setChunkLengthMs", "(J)V", "GetSetChunkLengthMs_JHandler")]
            set {
                // (J)V means one long parameter and a void return.
                const string __id = "setChunkLengthMs.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handlers for object-valued members cast to delegate types whose return value or
        /// parameter is a handle, because JNI passes objects as references rather than values.
        /// </summary>
        static Delegate GetGetChunkSizeBytesHandler ()
        {
            if (cb_getChunkSizeBytes == null)
                cb_getChunkSizeBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChunkSizeBytes);
            return cb_getChunkSizeBytes;
        }

        /// <summary>
        /// Returns a JNI handle for Java to use, not a .NET object.
        /// </summary>
        static IntPtr n_GetChunkSizeBytes (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle makes a new local reference to the wrapper's Java object, which
            // Java owns and frees with its frame. A null property value becomes a zero handle,
            // which Java sees as null.
            return JNIEnv.ToLocalJniHandle (__this.ChunkSizeBytes);
        }

        /// <summary>
        /// The handler name is the one written in the setter's Register attribute, so the two must
        /// change together.
        /// </summary>
        static Delegate GetSetChunkSizeBytes_Lcom_solralor_abr_gen_SWIGTYPE_p_std__vectorT_long_t_Handler ()
        {
            if (cb_setChunkSizeBytes_Lcom_solralor_abr_gen_SWIGTYPE_p_std__vectorT_long_t_ == null)
                cb_setChunkSizeBytes_Lcom_solralor_abr_gen_SWIGTYPE_p_std__vectorT_long_t_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChunkSizeBytes_Lcom_solralor_abr_gen_SWIGTYPE_p_std__vectorT_long_t_);
            return cb_setChunkSizeBytes_Lcom_solralor_abr_gen_SWIGTYPE_p_std__vectorT_long_t_;
        }

        /// <summary>
        /// native_value is the Java argument, a reference that is valid only for this call.
        /// </summary>
        static void n_SetChunkSizeBytes_Lcom_solralor_abr_gen_SWIGTYPE_p_std__vectorT_long_t_ (nint jnienv, nint native__this, nint native_value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the argument with DoNotTransfer because JNI still owns the reference, so the
            // wrapper must not free it. A Java null gives a zero handle and a null value despite
            // the !.
            var value = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__vectorT_long_t> (native_value, JniHandleOwnership.DoNotTransfer)!;
            // Assigns through the virtual property, so an override sees the wrapped argument.
            __this.ChunkSizeBytes = value;
        }

        /// <summary>
        /// Each get and set crosses JNI and produces or consumes a wrapper around a Java object of
        /// this type. No .NET copy of the contents is made.
        /// </summary>
        public unsafe virtual global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__vectorT_long_t ChunkSizeBytes {
            [Register ("getChunkSizeBytes", "()Lcom/solralor/abr/gen/SWIGTYPE_p_std__vectorT_long_t;", "GetGetChunkSizeBytesHandler")]
            get {
                // The descriptor form L...; names the Java return class with slashes. It must
                // match the Java method exactly, including the package path.
                const string __id = "getChunkSizeBytes.()Lcom/solralor/abr/gen/SWIGTYPE_p_std__vectorT_long_t;";
                // InvokeVirtualObjectMethod returns a local reference, and TransferLocalRef lets
                // the wrapper take it over so the local reference is freed. If Java returns null,
                // the handle is zero and the result is null even though the ! says otherwise.
                // Repeated reads can return the same wrapper when the runtime already maps that
                // Java object.
                return global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__vectorT_long_t>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register ("setChunkSizeBytes", "(Lcom/solralor/abr/gen/SWIGTYPE_p_std__vectorT_long_t;)V", "GetSetChunkSizeBytes_Lcom_solralor_abr_gen_SWIGTYPE_p_std__vectorT_long_t_Handler")]
            set {
                const string __id = "setChunkSizeBytes.(Lcom/solralor/abr/gen/SWIGTYPE_p_std__vectorT_long_t;)V";
                // try/finally makes GC.KeepAlive run even when the Java setter throws.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is passed as a zero handle, which Java receives as null.
                    // Otherwise the wrapper's own handle is passed without making a new reference.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value reachable until the Java call has returned. Without it, the
                    // collector could reclaim the wrapper mid-call, while only its raw handle is
                    // on the stack, and release the reference Java is still using.
                    GC.KeepAlive (value);
                }
            }
        }
        
        /// <summary>
        /// Handler for an int getter, cached the same way as the AbortedDownloadCount handler.
        /// </summary>
        static Delegate GetGetCurrentBitrateIdxHandler ()
        {
            if (cb_getCurrentBitrateIdx == null)
                cb_getCurrentBitrateIdx = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentBitrateIdx);
            return cb_getCurrentBitrateIdx;
        }

        static int n_GetCurrentBitrateIdx (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A .NET override of CurrentBitrateIdx supplies the int Java receives here.
            return __this.CurrentBitrateIdx;
        }

        static Delegate GetSetCurrentBitrateIdx_IHandler ()
        {
            if (cb_setCurrentBitrateIdx_I == null)
                cb_setCurrentBitrateIdx_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCurrentBitrateIdx_I);
            return cb_setCurrentBitrateIdx_I;
        }

        static void n_SetCurrentBitrateIdx_I (nint jnienv, nint native__this, int value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CurrentBitrateIdx = value;
        }

        /// <summary>
        /// Java's int is 32-bit signed like C# int, so the full range carries over in both
        /// directions without conversion.
        /// </summary>
        public unsafe virtual int CurrentBitrateIdx {
            [Register ("getCurrentBitrateIdx", "()I", "GetGetCurrentBitrateIdxHandler")]
            get {
                const string __id = "getCurrentBitrateIdx.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [Register ("setCurrentBitrateIdx", "(I)V", "GetSetCurrentBitrateIdx_IHandler")]
            set {
                // (I)V means one int parameter and a void return.
                const string __id = "setCurrentBitrateIdx.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for a double-valued getter. The delegate type must return double to match
        /// n_GetCurrentBufferSize.
        /// </summary>
        static Delegate GetGetCurrentBufferSizeHandler ()
        {
            if (cb_getCurrentBufferSize == null)
                cb_getCurrentBufferSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCurrentBufferSize);
            return cb_getCurrentBufferSize;
        }

        static double n_GetCurrentBufferSize (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // An override's double is returned to Java as is.
            return __this.CurrentBufferSize;
        }

        static Delegate GetSetCurrentBufferSize_DHandler ()
        {
            if (cb_setCurrentBufferSize_D == null)
                cb_setCurrentBufferSize_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetCurrentBufferSize_D);
            return cb_setCurrentBufferSize_D;
        }

        static void n_SetCurrentBufferSize_D (nint jnienv, nint native__this, double value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CurrentBufferSize = value;
        }

        /// <summary>
        /// This double property (descriptor D) is separate from CurrentBufferSizeMs below, which is
        /// a long. The two have distinct Java methods and distinct cache entries in _members.
        /// </summary>
        public unsafe virtual double CurrentBufferSize {
            [Register ("getCurrentBufferSize", "()D", "GetGetCurrentBufferSizeHandler")]
            get {
                // ()D means no parameters and a double return.
                const string __id = "getCurrentBufferSize.()D";
                // Values travel as 64-bit IEEE doubles, so NaN and infinities pass through
                // unchanged.
                return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
            }
            [Register ("setCurrentBufferSize", "(D)V", "GetSetCurrentBufferSize_DHandler")]
            set {
                // (D)V means one double parameter and a void return.
                const string __id = "setCurrentBufferSize.(D)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for a long getter, which is unrelated to the double CurrentBufferSize despite
        /// the similar name.
        /// </summary>
        static Delegate GetGetCurrentBufferSizeMsHandler ()
        {
            if (cb_getCurrentBufferSizeMs == null)
                cb_getCurrentBufferSizeMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCurrentBufferSizeMs);
            return cb_getCurrentBufferSizeMs;
        }

        static long n_GetCurrentBufferSizeMs (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CurrentBufferSizeMs;
        }

        static Delegate GetSetCurrentBufferSizeMs_JHandler ()
        {
            if (cb_setCurrentBufferSizeMs_J == null)
                cb_setCurrentBufferSizeMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetCurrentBufferSizeMs_J);
            return cb_setCurrentBufferSizeMs_J;
        }

        static void n_SetCurrentBufferSizeMs_J (nint jnienv, nint native__this, long value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CurrentBufferSizeMs = value;
        }

        /// <summary>
        /// A long counterpart to CurrentBufferSize. Writing one does not change the other on the
        /// .NET side, since each property forwards to its own Java methods.
        /// </summary>
        public unsafe virtual long CurrentBufferSizeMs {
            [Register ("getCurrentBufferSizeMs", "()J", "GetGetCurrentBufferSizeMsHandler")]
            get {
                // ()J means no parameters and a long return.
                const string __id = "getCurrentBufferSizeMs.()J";
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
            [Register ("setCurrentBufferSizeMs", "(J)V", "GetSetCurrentBufferSizeMs_JHandler")]
            set {
                // (J)V means one long parameter and a void return.
                const string __id = "setCurrentBufferSizeMs.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for a double getter. Its cast selects the double-returning delegate type.
        /// </summary>
        static Delegate GetGetDownloadTimeFactorHandler ()
        {
            if (cb_getDownloadTimeFactor == null)
                cb_getDownloadTimeFactor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetDownloadTimeFactor);
            return cb_getDownloadTimeFactor;
        }

        static double n_GetDownloadTimeFactor (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.DownloadTimeFactor;
        }

        static Delegate GetSetDownloadTimeFactor_DHandler ()
        {
            if (cb_setDownloadTimeFactor_D == null)
                cb_setDownloadTimeFactor_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetDownloadTimeFactor_D);
            return cb_setDownloadTimeFactor_D;
        }

        static void n_SetDownloadTimeFactor_D (nint jnienv, nint native__this, double value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.DownloadTimeFactor = value;
        }

        /// <summary>
        /// Double property, descriptor D. Any double, including zero or negative values, is sent
        /// without checks.
        /// </summary>
        public unsafe virtual double DownloadTimeFactor {
            [Register ("getDownloadTimeFactor", "()D", "GetGetDownloadTimeFactorHandler")]
            get {
                const string __id = "getDownloadTimeFactor.()D";
                // The Double variant of the call matches the D return in the key.
                return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
            }
            [Register ("setDownloadTimeFactor", "(D)V", "GetSetDownloadTimeFactor_DHandler")]
            set {
                const string __id = "setDownloadTimeFactor.(D)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for a long getter, cached on first request.
        /// </summary>
        static Delegate GetGetDurationMsHandler ()
        {
            if (cb_getDurationMs == null)
                cb_getDurationMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDurationMs);
            return cb_getDurationMs;
        }

        static long n_GetDurationMs (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.DurationMs;
        }

        static Delegate GetSetDurationMs_JHandler ()
        {
            if (cb_setDurationMs_J == null)
                cb_setDurationMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDurationMs_J);
            return cb_setDurationMs_J;
        }

        static void n_SetDurationMs_J (nint jnienv, nint native__this, long value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.DurationMs = value;
        }

        /// <summary>
        /// Long property, descriptor J. Both accessors go straight to Java.
        /// </summary>
        public unsafe virtual long DurationMs {
            [Register ("getDurationMs", "()J", "GetGetDurationMsHandler")]
            get {
                const string __id = "getDurationMs.()J";
                // The key "getDurationMs.()J" is resolved once and its method ID reused.
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
            [Register ("setDurationMs", "(J)V", "GetSetDurationMs_JHandler")]
            set {
                const string __id = "setDurationMs.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for a long getter, cached on first request.
        /// </summary>
        static Delegate GetGetEvaluationCounterHandler ()
        {
            if (cb_getEvaluationCounter == null)
                cb_getEvaluationCounter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetEvaluationCounter);
            return cb_getEvaluationCounter;
        }

        static long n_GetEvaluationCounter (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.EvaluationCounter;
        }

        static Delegate GetSetEvaluationCounter_JHandler ()
        {
            if (cb_setEvaluationCounter_J == null)
                cb_setEvaluationCounter_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetEvaluationCounter_J);
            return cb_setEvaluationCounter_J;
        }

        static void n_SetEvaluationCounter_J (nint jnienv, nint native__this, long value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.EvaluationCounter = value;
        }

        /// <summary>
        /// Long property, descriptor J, with no .NET-side check on the values set.
        /// </summary>
        public unsafe virtual long EvaluationCounter {
            [Register ("getEvaluationCounter", "()J", "GetGetEvaluationCounterHandler")]
            get {
                const string __id = "getEvaluationCounter.()J";
                // Int64 call for the J return type.
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
            [Register ("setEvaluationCounter", "(J)V", "GetSetEvaluationCounter_JHandler")]
            set {
                const string __id = "setEvaluationCounter.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for an object-valued getter, so the delegate returns a handle.
        /// </summary>
        static Delegate GetGetFormatsHandler ()
        {
            if (cb_getFormats == null)
                cb_getFormats = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormats);
            return cb_getFormats;
        }

        static IntPtr n_GetFormats (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Gives Java a new local reference to the wrapper's object, or a zero handle when the
            // property is null.
            return JNIEnv.ToLocalJniHandle (__this.Formats);
        }

        /// <summary>
        /// Handler named by the setFormats Register attribute. The names must match.
        /// </summary>
        static Delegate GetSetFormats_Lcom_solralor_abr_gen_SWIGTYPE_p_std__vectorT_abr__Format_t_Handler ()
        {
            if (cb_setFormats_Lcom_solralor_abr_gen_SWIGTYPE_p_std__vectorT_abr__Format_t_ == null)
                cb_setFormats_Lcom_solralor_abr_gen_SWIGTYPE_p_std__vectorT_abr__Format_t_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormats_Lcom_solralor_abr_gen_SWIGTYPE_p_std__vectorT_abr__Format_t_);
            return cb_setFormats_Lcom_solralor_abr_gen_SWIGTYPE_p_std__vectorT_abr__Format_t_;
        }

        static void n_SetFormats_Lcom_solralor_abr_gen_SWIGTYPE_p_std__vectorT_abr__Format_t_ (nint jnienv, nint native__this, nint native_value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The argument is wrapped without taking ownership, since JNI frees native_value when
            // the call returns.
            var value = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__vectorT_abr__Format_t> (native_value, JniHandleOwnership.DoNotTransfer)!;
            __this.Formats = value;
        }

        /// <summary>
        /// Each read asks Java for the current object and wraps it, and each write hands Java this
        /// wrapper's handle. Java holds the object; the .NET side keeps no copy.
        /// </summary>
        public unsafe virtual global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__vectorT_abr__Format_t Formats {
            [Register ("getFormats", "()Lcom/solralor/abr/gen/SWIGTYPE_p_std__vectorT_abr__Format_t;", "GetGetFormatsHandler")]
            get {
                const string __id = "getFormats.()Lcom/solralor/abr/gen/SWIGTYPE_p_std__vectorT_abr__Format_t;";
                // TransferLocalRef passes the returned local reference to the wrapper. A null
                // result yields null despite the !.
                return global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__vectorT_abr__Format_t>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register ("setFormats", "(Lcom/solralor/abr/gen/SWIGTYPE_p_std__vectorT_abr__Format_t;)V", "GetSetFormats_Lcom_solralor_abr_gen_SWIGTYPE_p_std__vectorT_abr__Format_t_Handler")]
            set {
                const string __id = "setFormats.(Lcom/solralor/abr/gen/SWIGTYPE_p_std__vectorT_abr__Format_t;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null becomes a zero handle, which Java receives as null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the wrapper and its reference alive until setFormats has returned,
                    // even if it throws.
                    GC.KeepAlive (value);
                }
            }
        }
        
        /// <summary>
        /// Handler for a boolean getter, cached on first request.
        /// </summary>
        static Delegate GetGetIsPlayingHandler ()
        {
            if (cb_getIsPlaying == null)
                cb_getIsPlaying = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsPlaying);
            return cb_getIsPlaying;
        }

        static bool n_GetIsPlaying (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // An override's bool is handed back to Java as a JNI boolean.
            return __this.IsPlaying;
        }

        static Delegate GetSetIsPlaying_ZHandler ()
        {
            if (cb_setIsPlaying_Z == null)
                cb_setIsPlaying_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsPlaying_Z);
            return cb_setIsPlaying_Z;
        }

        static void n_SetIsPlaying_Z (nint jnienv, nint native__this, bool value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.IsPlaying = value;
        }

        /// <summary>
        /// Boolean property, descriptor Z, read and written through Java each time.
        /// </summary>
        public unsafe virtual bool IsPlaying {
            [Register ("getIsPlaying", "()Z", "GetGetIsPlayingHandler")]
            get {
                // ()Z means no parameters and a boolean return.
                const string __id = "getIsPlaying.()Z";
                // InvokeVirtualBooleanMethod turns the JNI boolean result into a C# bool.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
            [Register ("setIsPlaying", "(Z)V", "GetSetIsPlaying_ZHandler")]
            set {
                // (Z)V means one boolean parameter and a void return.
                const string __id = "setIsPlaying.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for a boolean getter, cached on first request.
        /// </summary>
        static Delegate GetGetIsSeekingHandler ()
        {
            if (cb_getIsSeeking == null)
                cb_getIsSeeking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsSeeking);
            return cb_getIsSeeking;
        }

        static bool n_GetIsSeeking (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsSeeking;
        }

        static Delegate GetSetIsSeeking_ZHandler ()
        {
            if (cb_setIsSeeking_Z == null)
                cb_setIsSeeking_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsSeeking_Z);
            return cb_setIsSeeking_Z;
        }

        static void n_SetIsSeeking_Z (nint jnienv, nint native__this, bool value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.IsSeeking = value;
        }

        /// <summary>
        /// Boolean property with its own Java methods. It is not linked to IsPlaying on the .NET
        /// side.
        /// </summary>
        public unsafe virtual bool IsSeeking {
            [Register ("getIsSeeking", "()Z", "GetGetIsSeekingHandler")]
            get {
                const string __id = "getIsSeeking.()Z";
                // Boolean call for the Z return type.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
            [Register ("setIsSeeking", "(Z)V", "GetSetIsSeeking_ZHandler")]
            set {
                const string __id = "setIsSeeking.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for a long getter, cached on first request.
        /// </summary>
        static Delegate GetGetLastBufferSizeMsHandler ()
        {
            if (cb_getLastBufferSizeMs == null)
                cb_getLastBufferSizeMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastBufferSizeMs);
            return cb_getLastBufferSizeMs;
        }

        static long n_GetLastBufferSizeMs (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.LastBufferSizeMs;
        }

        static Delegate GetSetLastBufferSizeMs_JHandler ()
        {
            if (cb_setLastBufferSizeMs_J == null)
                cb_setLastBufferSizeMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetLastBufferSizeMs_J);
            return cb_setLastBufferSizeMs_J;
        }

        static void n_SetLastBufferSizeMs_J (nint jnienv, nint native__this, long value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.LastBufferSizeMs = value;
        }

        /// <summary>
        /// Long property, descriptor J.
        /// </summary>
        public unsafe virtual long LastBufferSizeMs {
            [Register ("getLastBufferSizeMs", "()J", "GetGetLastBufferSizeMsHandler")]
            get {
                const string __id = "getLastBufferSizeMs.()J";
                // The key "getLastBufferSizeMs.()J" is resolved once.
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
            [Register ("setLastBufferSizeMs", "(J)V", "GetSetLastBufferSizeMs_JHandler")]
            set {
                const string __id = "setLastBufferSizeMs.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for a long getter, cached on first request.
        /// </summary>
        static Delegate GetGetLastSegmentDownloadMsHandler ()
        {
            if (cb_getLastSegmentDownloadMs == null)
                cb_getLastSegmentDownloadMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastSegmentDownloadMs);
            return cb_getLastSegmentDownloadMs;
        }

        static long n_GetLastSegmentDownloadMs (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.LastSegmentDownloadMs;
        }

        static Delegate GetSetLastSegmentDownloadMs_JHandler ()
        {
            if (cb_setLastSegmentDownloadMs_J == null)
                cb_setLastSegmentDownloadMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetLastSegmentDownloadMs_J);
            return cb_setLastSegmentDownloadMs_J;
        }

        static void n_SetLastSegmentDownloadMs_J (nint jnienv, nint native__this, long value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.LastSegmentDownloadMs = value;
        }

        /// <summary>
        /// Long property, descriptor J. Values are passed through unchanged.
        /// </summary>
        public unsafe virtual long LastSegmentDownloadMs {
            [Register ("getLastSegmentDownloadMs", "()J", "GetGetLastSegmentDownloadMsHandler")]
            get {
                const string __id = "getLastSegmentDownloadMs.()J";
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
            [Register ("setLastSegmentDownloadMs", "(J)V", "GetSetLastSegmentDownloadMs_JHandler")]
            set {
                // (J)V means one long argument and no result.
                const string __id = "setLastSegmentDownloadMs.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for a long getter, cached on first request.
        /// </summary>
        static Delegate GetGetLoadDelayMsHandler ()
        {
            if (cb_getLoadDelayMs == null)
                cb_getLoadDelayMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLoadDelayMs);
            return cb_getLoadDelayMs;
        }

        static long n_GetLoadDelayMs (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.LoadDelayMs;
        }

        static Delegate GetSetLoadDelayMs_JHandler ()
        {
            if (cb_setLoadDelayMs_J == null)
                cb_setLoadDelayMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetLoadDelayMs_J);
            return cb_setLoadDelayMs_J;
        }

        static void n_SetLoadDelayMs_J (nint jnienv, nint native__this, long value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.LoadDelayMs = value;
        }

        /// <summary>
        /// Long property, descriptor J. Negative values reach Java unchanged.
        /// </summary>
        public unsafe virtual long LoadDelayMs {
            [Register ("getLoadDelayMs", "()J", "GetGetLoadDelayMsHandler")]
            get {
                const string __id = "getLoadDelayMs.()J";
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
            [Register ("setLoadDelayMs", "(J)V", "GetSetLoadDelayMs_JHandler")]
            set {
                const string __id = "setLoadDelayMs.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for an int getter. It differs from the MaxBufferSizeMs handler, which returns
        /// long.
        /// </summary>
        static Delegate GetGetMaxBufferSizeHandler ()
        {
            if (cb_getMaxBufferSize == null)
                cb_getMaxBufferSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxBufferSize);
            return cb_getMaxBufferSize;
        }

        static int n_GetMaxBufferSize (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MaxBufferSize;
        }

        static Delegate GetSetMaxBufferSize_IHandler ()
        {
            if (cb_setMaxBufferSize_I == null)
                cb_setMaxBufferSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxBufferSize_I);
            return cb_setMaxBufferSize_I;
        }

        static void n_SetMaxBufferSize_I (nint jnienv, nint native__this, int value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.MaxBufferSize = value;
        }

        /// <summary>
        /// int property, descriptor I, while MaxBufferSizeMs below is long, descriptor J. Using the
        /// other descriptor or Invoke variant would fail the method lookup or misread the result.
        /// </summary>
        public unsafe virtual int MaxBufferSize {
            [Register ("getMaxBufferSize", "()I", "GetGetMaxBufferSizeHandler")]
            get {
                const string __id = "getMaxBufferSize.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [Register ("setMaxBufferSize", "(I)V", "GetSetMaxBufferSize_IHandler")]
            set {
                const string __id = "setMaxBufferSize.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for a long getter, separate from the int MaxBufferSize handler.
        /// </summary>
        static Delegate GetGetMaxBufferSizeMsHandler ()
        {
            if (cb_getMaxBufferSizeMs == null)
                cb_getMaxBufferSizeMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaxBufferSizeMs);
            return cb_getMaxBufferSizeMs;
        }

        static long n_GetMaxBufferSizeMs (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MaxBufferSizeMs;
        }

        static Delegate GetSetMaxBufferSizeMs_JHandler ()
        {
            if (cb_setMaxBufferSizeMs_J == null)
                cb_setMaxBufferSizeMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetMaxBufferSizeMs_J);
            return cb_setMaxBufferSizeMs_J;
        }

        static void n_SetMaxBufferSizeMs_J (nint jnienv, nint native__this, long value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.MaxBufferSizeMs = value;
        }

        /// <summary>
        /// Long property, descriptor J. It is distinct from the int MaxBufferSize above.
        /// </summary>
        public unsafe virtual long MaxBufferSizeMs {
            [Register ("getMaxBufferSizeMs", "()J", "GetGetMaxBufferSizeMsHandler")]
            get {
                const string __id = "getMaxBufferSizeMs.()J";
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
            [Register ("setMaxBufferSizeMs", "(J)V", "GetSetMaxBufferSizeMs_JHandler")]
            set {
                const string __id = "setMaxBufferSizeMs.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for a getter returning a Format object.
        /// </summary>
        static Delegate GetGetMaxDesiredFormatHandler ()
        {
            if (cb_getMaxDesiredFormat == null)
                cb_getMaxDesiredFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMaxDesiredFormat);
            return cb_getMaxDesiredFormat;
        }

        static IntPtr n_GetMaxDesiredFormat (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the Format wrapper into a fresh local reference for Java, or zero for null.
            return JNIEnv.ToLocalJniHandle (__this.MaxDesiredFormat);
        }

        static Delegate GetSetMaxDesiredFormat_Lcom_solralor_abr_gen_Format_Handler ()
        {
            if (cb_setMaxDesiredFormat_Lcom_solralor_abr_gen_Format_ == null)
                cb_setMaxDesiredFormat_Lcom_solralor_abr_gen_Format_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMaxDesiredFormat_Lcom_solralor_abr_gen_Format_);
            return cb_setMaxDesiredFormat_Lcom_solralor_abr_gen_Format_;
        }

        /// <summary>
        /// Wraps the Java Format argument with DoNotTransfer and passes it to the virtual setter.
        /// </summary>
        static void n_SetMaxDesiredFormat_Lcom_solralor_abr_gen_Format_ (nint jnienv, nint native__this, nint native_value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var value = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.Format> (native_value, JniHandleOwnership.DoNotTransfer)!;
            __this.MaxDesiredFormat = value;
        }

        /// <summary>
        /// Object-valued property of type Format. The getter wraps whatever Java returns, and the
        /// setter passes the wrapper's handle, or Java null.
        /// </summary>
        public unsafe virtual global::Com.Solralor.Abr.Gen.Format MaxDesiredFormat {
            [Register ("getMaxDesiredFormat", "()Lcom/solralor/abr/gen/Format;", "GetGetMaxDesiredFormatHandler")]
            get {
                const string __id = "getMaxDesiredFormat.()Lcom/solralor/abr/gen/Format;";
                // A null return from Java becomes null here despite the !.
                return global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.Format>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register ("setMaxDesiredFormat", "(Lcom/solralor/abr/gen/Format;)V", "GetSetMaxDesiredFormat_Lcom_solralor_abr_gen_Format_Handler")]
            set {
                const string __id = "setMaxDesiredFormat.(Lcom/solralor/abr/gen/Format;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Zero handle for null, otherwise the wrapper's existing handle.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value reachable until setMaxDesiredFormat has returned.
                    GC.KeepAlive (value);
                }
            }
        }
        
        /// <summary>
        /// Handler for a long getter, cached on first request.
        /// </summary>
        static Delegate GetGetNowMsHandler ()
        {
            if (cb_getNowMs == null)
                cb_getNowMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNowMs);
            return cb_getNowMs;
        }

        static long n_GetNowMs (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.NowMs;
        }

        static Delegate GetSetNowMs_JHandler ()
        {
            if (cb_setNowMs_J == null)
                cb_setNowMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetNowMs_J);
            return cb_setNowMs_J;
        }

        static void n_SetNowMs_J (nint jnienv, nint native__this, long value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.NowMs = value;
        }

        /// <summary>
        /// Long property, descriptor J. It is set and read like the other long values, and no clock
        /// is consulted on the .NET side.
        /// </summary>
        public unsafe virtual long NowMs {
            [Register ("getNowMs", "()J", "GetGetNowMsHandler")]
            get {
                const string __id = "getNowMs.()J";
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
            [Register ("setNowMs", "(J)V", "GetSetNowMs_JHandler")]
            set {
                const string __id = "setNowMs.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for a double getter, cached on first request.
        /// </summary>
        static Delegate GetGetPlaybackSpeedHandler ()
        {
            if (cb_getPlaybackSpeed == null)
                cb_getPlaybackSpeed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetPlaybackSpeed);
            return cb_getPlaybackSpeed;
        }

        static double n_GetPlaybackSpeed (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PlaybackSpeed;
        }

        static Delegate GetSetPlaybackSpeed_DHandler ()
        {
            if (cb_setPlaybackSpeed_D == null)
                cb_setPlaybackSpeed_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetPlaybackSpeed_D);
            return cb_setPlaybackSpeed_D;
        }

        static void n_SetPlaybackSpeed_D (nint jnienv, nint native__this, double value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.PlaybackSpeed = value;
        }

        /// <summary>
        /// Double property, descriptor D, sent to Java without range checks. Zero and negative
        /// values pass unchanged.
        /// </summary>
        public unsafe virtual double PlaybackSpeed {
            [Register ("getPlaybackSpeed", "()D", "GetGetPlaybackSpeedHandler")]
            get {
                const string __id = "getPlaybackSpeed.()D";
                // Double call for the D return type.
                return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
            }
            [Register ("setPlaybackSpeed", "(D)V", "GetSetPlaybackSpeed_DHandler")]
            set {
                const string __id = "setPlaybackSpeed.(D)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for a long getter, cached on first request.
        /// </summary>
        static Delegate GetGetPlayheadMsHandler ()
        {
            if (cb_getPlayheadMs == null)
                cb_getPlayheadMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPlayheadMs);
            return cb_getPlayheadMs;
        }

        static long n_GetPlayheadMs (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PlayheadMs;
        }

        static Delegate GetSetPlayheadMs_JHandler ()
        {
            if (cb_setPlayheadMs_J == null)
                cb_setPlayheadMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetPlayheadMs_J);
            return cb_setPlayheadMs_J;
        }

        static void n_SetPlayheadMs_J (nint jnienv, nint native__this, long value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.PlayheadMs = value;
        }

        /// <summary>
        /// Long property, descriptor J.
        /// </summary>
        public unsafe virtual long PlayheadMs {
            [Register ("getPlayheadMs", "()J", "GetGetPlayheadMsHandler")]
            get {
                const string __id = "getPlayheadMs.()J";
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
            [Register ("setPlayheadMs", "(J)V", "GetSetPlayheadMs_JHandler")]
            set {
                const string __id = "setPlayheadMs.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for an int getter, cached on first request.
        /// </summary>
        static Delegate GetGetPreviousBitrateIdxHandler ()
        {
            if (cb_getPreviousBitrateIdx == null)
                cb_getPreviousBitrateIdx = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPreviousBitrateIdx);
            return cb_getPreviousBitrateIdx;
        }

        static int n_GetPreviousBitrateIdx (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PreviousBitrateIdx;
        }

        static Delegate GetSetPreviousBitrateIdx_IHandler ()
        {
            if (cb_setPreviousBitrateIdx_I == null)
                cb_setPreviousBitrateIdx_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPreviousBitrateIdx_I);
            return cb_setPreviousBitrateIdx_I;
        }

        static void n_SetPreviousBitrateIdx_I (nint jnienv, nint native__this, int value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.PreviousBitrateIdx = value;
        }

        /// <summary>
        /// int property, descriptor I, independent of CurrentBitrateIdx on the .NET side. Setting
        /// one does not change the other here.
        /// </summary>
        public unsafe virtual int PreviousBitrateIdx {
            [Register ("getPreviousBitrateIdx", "()I", "GetGetPreviousBitrateIdxHandler")]
            get {
                const string __id = "getPreviousBitrateIdx.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [Register ("setPreviousBitrateIdx", "(I)V", "GetSetPreviousBitrateIdx_IHandler")]
            set {
                const string __id = "setPreviousBitrateIdx.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for an int getter, cached on first request.
        /// </summary>
        static Delegate GetGetQualitySwitchCountHandler ()
        {
            if (cb_getQualitySwitchCount == null)
                cb_getQualitySwitchCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetQualitySwitchCount);
            return cb_getQualitySwitchCount;
        }

        static int n_GetQualitySwitchCount (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.QualitySwitchCount;
        }

        static Delegate GetSetQualitySwitchCount_IHandler ()
        {
            if (cb_setQualitySwitchCount_I == null)
                cb_setQualitySwitchCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetQualitySwitchCount_I);
            return cb_setQualitySwitchCount_I;
        }

        static void n_SetQualitySwitchCount_I (nint jnienv, nint native__this, int value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.QualitySwitchCount = value;
        }

        /// <summary>
        /// int property, descriptor I. Any int, including negative values, reaches Java.
        /// </summary>
        public unsafe virtual int QualitySwitchCount {
            [Register ("getQualitySwitchCount", "()I", "GetGetQualitySwitchCountHandler")]
            get {
                const string __id = "getQualitySwitchCount.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [Register ("setQualitySwitchCount", "(I)V", "GetSetQualitySwitchCount_IHandler")]
            set {
                const string __id = "setQualitySwitchCount.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for a long getter, cached on first request.
        /// </summary>
        static Delegate GetGetSafeBufferSizeMsHandler ()
        {
            if (cb_getSafeBufferSizeMs == null)
                cb_getSafeBufferSizeMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSafeBufferSizeMs);
            return cb_getSafeBufferSizeMs;
        }

        static long n_GetSafeBufferSizeMs (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SafeBufferSizeMs;
        }

        static Delegate GetSetSafeBufferSizeMs_JHandler ()
        {
            if (cb_setSafeBufferSizeMs_J == null)
                cb_setSafeBufferSizeMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSafeBufferSizeMs_J);
            return cb_setSafeBufferSizeMs_J;
        }

        static void n_SetSafeBufferSizeMs_J (nint jnienv, nint native__this, long value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SafeBufferSizeMs = value;
        }

        /// <summary>
        /// Long property, descriptor J.
        /// </summary>
        public unsafe virtual long SafeBufferSizeMs {
            [Register ("getSafeBufferSizeMs", "()J", "GetGetSafeBufferSizeMsHandler")]
            get {
                const string __id = "getSafeBufferSizeMs.()J";
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
            [Register ("setSafeBufferSizeMs", "(J)V", "GetSetSafeBufferSizeMs_JHandler")]
            set {
                const string __id = "setSafeBufferSizeMs.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for a long getter, cached on first request.
        /// </summary>
        static Delegate GetGetSeekRangeEndMsHandler ()
        {
            if (cb_getSeekRangeEndMs == null)
                cb_getSeekRangeEndMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSeekRangeEndMs);
            return cb_getSeekRangeEndMs;
        }

        static long n_GetSeekRangeEndMs (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SeekRangeEndMs;
        }

        static Delegate GetSetSeekRangeEndMs_JHandler ()
        {
            if (cb_setSeekRangeEndMs_J == null)
                cb_setSeekRangeEndMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSeekRangeEndMs_J);
            return cb_setSeekRangeEndMs_J;
        }

        static void n_SetSeekRangeEndMs_J (nint jnienv, nint native__this, long value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SeekRangeEndMs = value;
        }

        /// <summary>
        /// Long property, descriptor J.
        /// </summary>
        public unsafe virtual long SeekRangeEndMs {
            [Register ("getSeekRangeEndMs", "()J", "GetGetSeekRangeEndMsHandler")]
            get {
                const string __id = "getSeekRangeEndMs.()J";
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
            [Register ("setSeekRangeEndMs", "(J)V", "GetSetSeekRangeEndMs_JHandler")]
            set {
                const string __id = "setSeekRangeEndMs.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Handler for an object-valued getter, so the delegate returns a handle.
        /// </summary>
        static Delegate GetGetStatisticsHandler ()
        {
            if (cb_getStatistics == null)
                cb_getStatistics = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatistics);
            return cb_getStatistics;
        }

        static IntPtr n_GetStatistics (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // New local reference for Java, or a zero handle for null.
            return JNIEnv.ToLocalJniHandle (__this.Statistics);
        }

        static Delegate GetSetStatistics_Lcom_solralor_abr_gen_SWIGTYPE_p_std__mapT_std__string_double_t_Handler ()
        {
            if (cb_setStatistics_Lcom_solralor_abr_gen_SWIGTYPE_p_std__mapT_std__string_double_t_ == null)
                cb_setStatistics_Lcom_solralor_abr_gen_SWIGTYPE_p_std__mapT_std__string_double_t_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStatistics_Lcom_solralor_abr_gen_SWIGTYPE_p_std__mapT_std__string_double_t_);
            return cb_setStatistics_Lcom_solralor_abr_gen_SWIGTYPE_p_std__mapT_std__string_double_t_;
        }

        static void n_SetStatistics_Lcom_solralor_abr_gen_SWIGTYPE_p_std__mapT_std__string_double_t_ (nint jnienv, nint native__this, nint native_value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Borrowed reference wrapped without ownership and passed to the virtual setter.
            var value = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__mapT_std__string_double_t> (native_value, JniHandleOwnership.DoNotTransfer)!;
            __this.Statistics = value;
        }

        /// <summary>
        /// Object-valued property. Reads wrap the Java object returned, and writes pass the
        /// wrapper's handle. StatisticsCount, StatisticsKeys, GetStatisticsKey and
        /// GetStatisticsValue below read through separate Java methods.
        /// </summary>
        public unsafe virtual global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__mapT_std__string_double_t Statistics {
            [Register ("getStatistics", "()Lcom/solralor/abr/gen/SWIGTYPE_p_std__mapT_std__string_double_t;", "GetGetStatisticsHandler")]
            get {
                const string __id = "getStatistics.()Lcom/solralor/abr/gen/SWIGTYPE_p_std__mapT_std__string_double_t;";
                // TransferLocalRef hands the result reference to the wrapper. A null result
                // becomes null despite the !.
                return global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__mapT_std__string_double_t>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register ("setStatistics", "(Lcom/solralor/abr/gen/SWIGTYPE_p_std__mapT_std__string_double_t;)V", "GetSetStatistics_Lcom_solralor_abr_gen_SWIGTYPE_p_std__mapT_std__string_double_t_Handler")]
            set {
                const string __id = "setStatistics.(Lcom/solralor/abr/gen/SWIGTYPE_p_std__mapT_std__string_double_t;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null becomes Java null, and any other value passes its own handle.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value reachable through the Java call.
                    GC.KeepAlive (value);
                }
            }
        }
        
        /// <summary>
        /// Only a getter exists for StatisticsCount, so there is one handler and one cb_ field, not
        /// two.
        /// </summary>
        static Delegate GetGetStatisticsCountHandler ()
        {
            if (cb_getStatisticsCount == null)
                cb_getStatisticsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetStatisticsCount);
            return cb_getStatisticsCount;
        }

        static long n_GetStatisticsCount (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.StatisticsCount;
        }

        /// <summary>
        /// Read-only because only getStatisticsCount is registered, so assigning this property does
        /// not compile. The long result can feed GetStatisticsKey's long index.
        /// </summary>
        public unsafe virtual long StatisticsCount {
            [Register ("getStatisticsCount", "()J", "GetGetStatisticsCountHandler")]
            get {
                const string __id = "getStatisticsCount.()J";
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
        }
        
        /// <summary>
        /// Handler for the read-only StatisticsKeys getter.
        /// </summary>
        static Delegate GetGetStatisticsKeysHandler ()
        {
            if (cb_getStatisticsKeys == null)
                cb_getStatisticsKeys = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatisticsKeys);
            return cb_getStatisticsKeys;
        }

        static IntPtr n_GetStatisticsKeys (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.StatisticsKeys);
        }

        /// <summary>
        /// Read-only object property. Each read asks Java again and wraps the object returned.
        /// </summary>
        public unsafe virtual global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__vectorT_std__string_t StatisticsKeys {
            [Register ("getStatisticsKeys", "()Lcom/solralor/abr/gen/SWIGTYPE_p_std__vectorT_std__string_t;", "GetGetStatisticsKeysHandler")]
            get {
                const string __id = "getStatisticsKeys.()Lcom/solralor/abr/gen/SWIGTYPE_p_std__vectorT_std__string_t;";
                // A null result becomes null despite the !.
                return global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__vectorT_std__string_t>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        
        /// <summary>
        /// Handler for a getter returning a Java String.
        /// </summary>
        static Delegate GetGetTriggerReasonHandler ()
        {
            if (cb_getTriggerReason == null)
                cb_getTriggerReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTriggerReason);
            return cb_getTriggerReason;
        }

        /// <summary>
        /// Strings cross JNI as java.lang.String references, not wrappers.
        /// </summary>
        static IntPtr n_GetTriggerReason (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString makes a Java string as a new local reference that Java takes over. A null
            // TriggerReason becomes a zero handle, so Java gets null.
            return JNIEnv.NewString (__this.TriggerReason);
        }

        static Delegate GetSetTriggerReason_Ljava_lang_String_Handler ()
        {
            if (cb_setTriggerReason_Ljava_lang_String_ == null)
                cb_setTriggerReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTriggerReason_Ljava_lang_String_);
            return cb_setTriggerReason_Ljava_lang_String_;
        }

        static void n_SetTriggerReason_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_value)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetString copies the Java string into a .NET string without freeing the reference,
            // which JNI owns. A Java null yields null despite the !.
            var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
            __this.TriggerReason = value;
        }

        /// <summary>
        /// Nullable string, where null travels in both directions as Java null.
        /// </summary>
        public unsafe virtual string? TriggerReason {
            [Register ("getTriggerReason", "()Ljava/lang/String;", "GetGetTriggerReasonHandler")]
            get {
                const string __id = "getTriggerReason.()Ljava/lang/String;";
                // TransferLocalRef lets GetString delete the returned local reference after
                // copying the text, so repeated reads do not fill the JNI local reference table.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setTriggerReason", "(Ljava/lang/String;)V", "GetSetTriggerReason_Ljava_lang_String_Handler")]
            set {
                const string __id = "setTriggerReason.(Ljava/lang/String;)V";
                // A new Java string is made for each set, before the try, so the finally can
                // release it.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The argument is the string's reference itself. No KeepAlive is needed
                    // because no .NET wrapper owns it.
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the local reference after Java returns. Java code that keeps the
                    // string holds its own reference, and without this delete each set in a long
                    // loop would leave one local reference behind.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        /// <summary>
        /// Handler for addFormat, a void method taking a Format.
        /// </summary>
        static Delegate GetAddFormat_Lcom_solralor_abr_gen_Format_Handler ()
        {
            if (cb_addFormat_Lcom_solralor_abr_gen_Format_ == null)
                cb_addFormat_Lcom_solralor_abr_gen_Format_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFormat_Lcom_solralor_abr_gen_Format_);
            return cb_addFormat_Lcom_solralor_abr_gen_Format_;
        }

        /// <summary>
        /// Java passes the Format argument as native_format, valid only for this call.
        /// </summary>
        static void n_AddFormat_Lcom_solralor_abr_gen_Format_ (nint jnienv, nint native__this, nint native_format)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wrapped with DoNotTransfer, because JNI frees the reference when the call returns.
            var format = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.Format> (native_format, JniHandleOwnership.DoNotTransfer)!;
            // Calls the virtual method, so a .NET override runs when Java calls addFormat.
            __this.AddFormat (format);
        }

        /// <summary>
        /// The handler name lets a .NET override be reached when Java calls addFormat on an
        /// instance of a .NET subclass.
        /// </summary>
        [Register ("addFormat", "(Lcom/solralor/abr/gen/Format;)V", "GetAddFormat_Lcom_solralor_abr_gen_Format_Handler")]
        public unsafe virtual void AddFormat (global::Com.Solralor.Abr.Gen.Format? format)
        {
            const string __id = "addFormat.(Lcom/solralor/abr/gen/Format;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null format is sent as Java null, and a non-null one as its existing handle.
                __args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps format reachable until addFormat has returned or thrown.
                GC.KeepAlive (format);
            }
        }

        /// <summary>
        /// Handler for the no-argument void method clear.
        /// </summary>
        static Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
            return cb_clear;
        }

        static void n_Clear (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Runs an override of Clear when one exists.
            __this.Clear ();
        }

        [Register ("clear", "()V", "GetClearHandler")]
        public unsafe virtual void Clear ()
        {
            const string __id = "clear.()V";
            // A null argument pointer because clear takes no parameters. The effect is decided by
            // the Java method.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Handler for the no-argument void method clearFormats.
        /// </summary>
        static Delegate GetClearFormatsHandler ()
        {
            if (cb_clearFormats == null)
                cb_clearFormats = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearFormats);
            return cb_clearFormats;
        }

        static void n_ClearFormats (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ClearFormats ();
        }

        [Register ("clearFormats", "()V", "GetClearFormatsHandler")]
        public unsafe virtual void ClearFormats ()
        {
            const string __id = "clearFormats.()V";
            // Void call with no arguments, separate from Clear. Each has its own Java method.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Handler for the no-argument void method delete.
        /// </summary>
        static Delegate GetDeleteHandler ()
        {
            if (cb_delete == null)
                cb_delete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Delete);
            return cb_delete;
        }

        static void n_Delete (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Delete ();
        }

        [Register ("delete", "()V", "GetDeleteHandler")]
        public unsafe virtual void Delete ()
        {
            const string __id = "delete.()V";
            // An ordinary virtual Java call. It neither disposes this .NET wrapper nor releases
            // its Handle, which stays bound afterwards.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Static Java method taking a State and returning long. The empty handler name gives it no
        /// n_ entry point, and being static, it cannot be overridden.
        /// </summary>
        [Register ("getCPtr", "(Lcom/solralor/abr/gen/State;)J", "")]
        protected static unsafe long GetCPtr (global::Com.Solralor.Abr.Gen.State? obj)
        {
            const string __id = "getCPtr.(Lcom/solralor/abr/gen/State;)J";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null obj is sent as Java null. Otherwise the wrapper's handle is sent.
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                // StaticMethods resolves the method on the class rather than an instance, so no
                // constructed State is needed to call it. The long result is returned as is.
                return _members.StaticMethods.InvokeInt64Method (__id, __args);
            } finally {
                // Keeps obj reachable until the static call returns.
                GC.KeepAlive (obj);
            }
        }

        /// <summary>
        /// Handler for getStatisticsKey. The delegate takes a long and returns a handle.
        /// </summary>
        static Delegate GetGetStatisticsKey_JHandler ()
        {
            if (cb_getStatisticsKey_J == null)
                cb_getStatisticsKey_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_GetStatisticsKey_J);
            return cb_getStatisticsKey_J;
        }

        static IntPtr n_GetStatisticsKey_J (nint jnienv, nint native__this, long index)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The index from Java is passed on without checks, and the resulting string becomes a
            // new local reference for Java, or zero for null.
            return JNIEnv.NewString (__this.GetStatisticsKey (index));
        }

        /// <summary>
        /// (J)Ljava/lang/String; means a 64-bit index in and a Java string out, so a long count
        /// from StatisticsCount fits without casting.
        /// </summary>
        [Register ("getStatisticsKey", "(J)Ljava/lang/String;", "GetGetStatisticsKey_JHandler")]
        public unsafe virtual string? GetStatisticsKey (long index)
        {
            const string __id = "getStatisticsKey.(J)Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The long index is stored as a JNI value unchanged.
            __args [0] = new JniArgumentValue (index);
            // GetString copies the result and frees the returned local reference. A Java null
            // gives null.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Handler for getStatisticsValue. The delegate takes a handle and returns a double.
        /// </summary>
        static Delegate GetGetStatisticsValue_Ljava_lang_String_Handler ()
        {
            if (cb_getStatisticsValue_Ljava_lang_String_ == null)
                cb_getStatisticsValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_D) n_GetStatisticsValue_Ljava_lang_String_);
            return cb_getStatisticsValue_Ljava_lang_String_;
        }

        static double n_GetStatisticsValue_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_key)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the key into a .NET string, leaving the reference with JNI.
            var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
            return __this.GetStatisticsValue (key);
        }

        /// <summary>
        /// (Ljava/lang/String;)D means a string key in and a double out.
        /// </summary>
        [Register ("getStatisticsValue", "(Ljava/lang/String;)D", "GetGetStatisticsValue_Ljava_lang_String_Handler")]
        public unsafe virtual double GetStatisticsValue (string? key)
        {
            const string __id = "getStatisticsValue.(Ljava/lang/String;)D";
            // A new Java string for the key on each call. A null key becomes a zero handle, passed
            // to Java as null.
            IntPtr native_key = JNIEnv.NewString (key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_key);
                // Returns Java's double directly, with no .NET-side lookup or cache.
                return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
            } finally {
                // Frees the key's local reference even when Java throws.
                JNIEnv.DeleteLocalRef (native_key);
            }
        }

        /// <summary>
        /// Handler for putChunkStats, a void method taking a long.
        /// </summary>
        static Delegate GetPutChunkStats_JHandler ()
        {
            if (cb_putChunkStats_J == null)
                cb_putChunkStats_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_PutChunkStats_J);
            return cb_putChunkStats_J;
        }

        static void n_PutChunkStats_J (nint jnienv, nint native__this, long sizeBytes)
        {
            var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Passes Java's long to the virtual method, so an override receives it.
            __this.PutChunkStats (sizeBytes);
        }

        /// <summary>
        /// (J)V means one long argument and no result.
        /// </summary>
        [Register ("putChunkStats", "(J)V", "GetPutChunkStats_JHandler")]
        public unsafe virtual void PutChunkStats (long sizeBytes)
        {
            const string __id = "putChunkStats.(J)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The long is passed unchanged, with no check on sign or size.
            __args [0] = new JniArgumentValue (sizeBytes);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// One per-type cache of field and method IDs, keyed by the "name.descriptor" strings used
        /// above. The properties, methods and constructors here all read it. It is built from the
        /// JNI class name and typeof(State), and the Invoke calls compare that type with an
        /// instance's runtime type to choose virtual or non-virtual calls.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/abr/gen/State", typeof (State));
    }
}
