/*
 * Exposes the Java RetryCounter class to C# over JNI. Each property, field and method forwards to
 * the Java object behind Handle, so no retry state is kept in managed memory. Instance fields are
 * read and written directly through _members, and the static presets are fetched from Java static
 * fields on every read. The public constructor creates the Java object and binds it to this
 * wrapper. Attempt, CurrentAttempt, HasMoreAttempts, GetBlacklistDurationMsFor and Reset each pair
 * a call into Java with a static n_ callback, which lets Java reach a C# subclass override.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Google.Android.Exoplayer2.Upstream
{
    /// <summary>
    /// DoNotGenerateAcw is set because the Java class already exists, so no Java wrapper class is
    /// produced for this type; the Register name ties it to that class for JNI lookups.
    /// </summary>
    [Register("com/google/android/exoplayer2/upstream/RetryCounter", DoNotGenerateAcw = true)]
    public class RetryCounter : Java.Lang.Object
    {
        /// <summary>
        /// These are C# constants, so their values are compiled into any calling assembly and are
        /// not read from the Java class at run time; changing the Java side does not update them.
        /// </summary>
        [Register("DEFAULT_BACKOFF_FACTOR_MS")]
        public const float DefaultBackoffFactorMs = 2;

        [Register("DEFAULT_BASE_DELAY_MS")]
        public const int DefaultBaseDelayMs = 1000;

        [Register("DEFAULT_FUZZY_FACTOR")]
        public const float DefaultFuzzyFactor = 0.5f;

        [Register("DEFAULT_MAX_DELAY_MS")]
        public const int DefaultMaxDelayMs = 5000;

        [Register("DEFAULT_TRACK_BLACKLIST_MS")]
        public const long DefaultTrackBlacklistMs = 60000;

        [Register("NO_MORE_TRIES")]
        public const int NoMoreTries = -1;

        /// <summary>
        /// Reads and writes the Java field directly through JNI, skipping any Java logic. The ".F"
        /// suffix is the JNI type code for float and must match the Java field's type, or the field
        /// lookup fails.
        /// </summary>
        [Register("backoffFactor")]
        public float BackoffFactor
        {
            get
            {
                return _members.InstanceFields.GetSingleValue("backoffFactor.F", this);
            }
            set
            {
                _members.InstanceFields.SetValue("backoffFactor.F", this, value);
            }
        }

        /// <summary>
        /// ".J" is the JNI code for a Java long, which maps to C# long; the other fields follow the
        /// same name-plus-code pattern.
        /// </summary>
        [Register("baseDelayMs")]
        public long BaseDelayMs
        {
            get
            {
                return _members.InstanceFields.GetInt64Value("baseDelayMs.J", this);
            }
            set
            {
                _members.InstanceFields.SetValue("baseDelayMs.J", this, value);
            }
        }

        /// <summary>
        /// Each read fetches the Java static field again and wraps it. TransferLocalRef hands the
        /// local reference returned by GetObjectValue to the wrapper, which then releases it.
        /// </summary>
        [Register("DEFAULT_CODEC")]
        public static global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter DefaultCodec
        {
            get
            {
                return Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter>(_members.StaticFields.GetObjectValue("DEFAULT_CODEC.Lcom/google/android/exoplayer2/upstream/RetryCounter;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern as DefaultCodec, reading a different static field.
        /// </summary>
        [Register("DEFAULT_LIVE")]
        public static global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter DefaultLive
        {
            get
            {
                return Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter>(_members.StaticFields.GetObjectValue("DEFAULT_LIVE.Lcom/google/android/exoplayer2/upstream/RetryCounter;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern as DefaultCodec; the JNI descriptor after the field name must name the
        /// RetryCounter class exactly.
        /// </summary>
        [Register("DEFAULT_NO_RETRIES")]
        public static global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter DefaultNoRetries
        {
            get
            {
                return Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter>(_members.StaticFields.GetObjectValue("DEFAULT_NO_RETRIES.Lcom/google/android/exoplayer2/upstream/RetryCounter;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern as DefaultCodec, reading a different static field.
        /// </summary>
        [Register("DEFAULT_VOD")]
        public static global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter DefaultVod
        {
            get
            {
                return Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter>(_members.StaticFields.GetObjectValue("DEFAULT_VOD.Lcom/google/android/exoplayer2/upstream/RetryCounter;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("fuzzFactor")]
        public float FuzzFactor
        {
            get
            {
                return _members.InstanceFields.GetSingleValue("fuzzFactor.F", this);
            }
            set
            {
                _members.InstanceFields.SetValue("fuzzFactor.F", this, value);
            }
        }

        /// <summary>
        /// ".I" is the JNI code for a Java int.
        /// </summary>
        [Register("maxAttempts")]
        public int MaxAttempts
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("maxAttempts.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("maxAttempts.I", this, value);
            }
        }

        [Register("maxDelayMs")]
        public long MaxDelayMs
        {
            get
            {
                return _members.InstanceFields.GetInt64Value("maxDelayMs.J", this);
            }
            set
            {
                _members.InstanceFields.SetValue("maxDelayMs.J", this, value);
            }
        }

        /// <summary>
        /// Caches the JNI class and the field and method IDs for RetryCounter. Every member of this
        /// class goes through it, keyed by a name plus a JNI signature string.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/android/exoplayer2/upstream/RetryCounter", typeof(RetryCounter));

        // Metadata.xml XPath class reference: path="/android/package/class[@name='RetryCounter']"
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// This, together with ThresholdType, lets the Java.Lang.Object base tell this binding type
        /// apart from a C# subclass of it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer says whether
        /// this wrapper takes ownership of the given reference.
        /// </summary>
        protected RetryCounter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// "(IJFFJ)V" lists the parameter types in order (int, long, float, float, long, void
        /// return), so the five arguments below must stay in that exact order and type.
        /// </summary>
        [Register(".ctor", "(IJFFJ)V", "")]
        public unsafe RetryCounter(int maxAttempts, long baseDelayMs, float backoffFactor, float fuzzFactor, long maxDelayMs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means a Java peer is already attached, so no second Java
            // instance is created.
            if (Handle != IntPtr.Zero)
                return;
            const string __id = "(IJFFJ)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[5];
            __args[0] = new JniArgumentValue(maxAttempts);
            __args[1] = new JniArgumentValue(baseDelayMs);
            __args[2] = new JniArgumentValue(backoffFactor);
            __args[3] = new JniArgumentValue(fuzzFactor);
            __args[4] = new JniArgumentValue(maxDelayMs);
            // StartCreateInstance builds the Java object, SetHandle binds it to this wrapper, and
            // FinishCreateInstance runs the Java constructor. These three steps must happen in
            // this order.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        private static  Delegate cb_getCurrentAttempt;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the delegate that the Register attribute on CurrentAttempt
        /// names, so Java can call n_GetCurrentAttempt.
        /// </summary>
        static Delegate GetGetCurrentAttemptHandler()
        {
            if (cb_getCurrentAttempt == null)
                cb_getCurrentAttempt = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetCurrentAttempt);
            return cb_getCurrentAttempt;
        }

        /// <summary>
        /// Called from Java. DoNotTransfer is used because the JNI frame owns native__this. The
        /// call then goes through the virtual property, so a C# override runs.
        /// </summary>
        static int n_GetCurrentAttempt(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CurrentAttempt;
        }
#pragma warning restore 0169

        public virtual unsafe int CurrentAttempt
        {
            // Metadata.xml XPath method reference: path="/android/package/class[@name='RetryCounter']/method[@name='getCurrentAttempt' and count(parameter)=0]"
            [Register("getCurrentAttempt", "()I", "GetGetCurrentAttemptHandler")]
            get
            {
                // Calls Java getCurrentAttempt through JNI; the result comes straight from the
                // Java object.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getCurrentAttempt.()I", this, null);
            }
        }

        private static  Delegate cb_hasMoreAttempts;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy caching as GetGetCurrentAttemptHandler, for hasMoreAttempts.
        /// </summary>
        static Delegate GetHasMoreAttemptsHandler()
        {
            if (cb_hasMoreAttempts == null)
                cb_hasMoreAttempts = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_HasMoreAttempts);
            return cb_hasMoreAttempts;
        }

        /// <summary>
        /// Finds the managed wrapper for the Java caller and returns the value of its virtual
        /// HasMoreAttempts.
        /// </summary>
        static bool n_HasMoreAttempts(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasMoreAttempts;
        }
#pragma warning restore 0169

        public virtual unsafe bool HasMoreAttempts
        {
            // Metadata.xml XPath method reference: path="/android/package/class[@name='RetryCounter']/method[@name='hasMoreAttempts' and count(parameter)=0]"
            [Register("hasMoreAttempts", "()Z", "GetHasMoreAttemptsHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("hasMoreAttempts.()Z", this, null);
            }
        }

        private static  Delegate cb_attempt;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy caching pattern, for attempt.
        /// </summary>
        static Delegate GetAttemptHandler()
        {
            if (cb_attempt == null)
                cb_attempt = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J)n_Attempt);
            return cb_attempt;
        }

        static long n_Attempt(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Goes through the virtual Attempt, so a C# subclass override supplies the value Java
            // receives.
            return __this.Attempt();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/android/package/class[@name='RetryCounter']/method[@name='attempt' and count(parameter)=0]"
        [Register("attempt", "()J", "GetAttemptHandler")]
        public virtual unsafe long Attempt()
        {
            // The returned long is whatever Java attempt() computes; the managed side adds no
            // logic.
            return _members.InstanceMethods.InvokeVirtualInt64Method("attempt.()J", this, null);
        }

        // Metadata.xml XPath method reference: path="/android/package/class[@name='RetryCounter']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.RetryCounter']]"
        [Register("copy", "(Lcom/google/android/exoplayer2/upstream/RetryCounter;)Lcom/google/android/exoplayer2/upstream/RetryCounter;", "")]
        public static unsafe global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter? Copy(global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter? source)
        {
            // The try/finally exists only so that GC.KeepAlive runs after the JNI call.
            try
            {
                const string __id = "copy.(Lcom/google/android/exoplayer2/upstream/RetryCounter;)Lcom/google/android/exoplayer2/upstream/RetryCounter;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null source is passed to Java as a null reference (IntPtr.Zero).
                __args[0] = new JniArgumentValue(source == null ? IntPtr.Zero : ((global::Java.Lang.Object)source).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Takes ownership of the returned local reference. A null Java result comes back
                // as null, which is why the return type is nullable.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps source reachable until the JNI call has finished, so its handle cannot be
                // collected while Java is using it.
                GC.KeepAlive(source);
            }
        }

        private static  Delegate cb_getBlacklistDurationMsFor_Ljava_io_IOException_;
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the Java-to-C# callback of getBlacklistDurationMsFor.
        /// </summary>
        static Delegate GetGetBlacklistDurationMsFor_Ljava_io_IOException_Handler()
        {
            if (cb_getBlacklistDurationMsFor_Ljava_io_IOException_ == null)
                cb_getBlacklistDurationMsFor_Ljava_io_IOException_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_J)n_GetBlacklistDurationMsFor_Ljava_io_IOException_);
            return cb_getBlacklistDurationMsFor_Ljava_io_IOException_;
        }

        static long n_GetBlacklistDurationMsFor_Ljava_io_IOException_(IntPtr jnienv, IntPtr native__this, IntPtr native_exception)
        {
            global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null native_exception gives a null exception, which is passed on to the virtual
            // method unchanged.
            global::Java.IO.IOException? exception = global::Java.Lang.Object.GetObject<global::Java.IO.IOException>(native_exception, JniHandleOwnership.DoNotTransfer);
            return __this.GetBlacklistDurationMsFor(exception);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/android/package/class[@name='RetryCounter']/method[@name='getBlacklistDurationMsFor' and count(parameter)=1 and parameter[1][@type='java.io.IOException']]"
        [Register("getBlacklistDurationMsFor", "(Ljava/io/IOException;)J", "GetGetBlacklistDurationMsFor_Ljava_io_IOException_Handler")]
        public virtual unsafe long GetBlacklistDurationMsFor(global::Java.IO.IOException? exception)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The exception is passed as a Throwable handle, or as a Java null when it is
                // null.
                __args[0] = new JniArgumentValue(exception == null ? IntPtr.Zero : ((global::Java.Lang.Throwable)exception).Handle);
                return _members.InstanceMethods.InvokeVirtualInt64Method("getBlacklistDurationMsFor.(Ljava/io/IOException;)J", this, __args);
            }
            finally
            {
                // Keeps the exception wrapper alive until the call returns.
                GC.KeepAlive(exception);
            }
        }

        private static  Delegate cb_reset;
#pragma warning disable 0169
        static Delegate GetResetHandler()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Reset);
            return cb_reset;
        }

        /// <summary>
        /// Lets Java calls to reset reach a C# override of Reset.
        /// </summary>
        static void n_Reset(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Reset();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/android/package/class[@name='RetryCounter']/method[@name='reset' and count(parameter)=0]"
        [Register("reset", "()V", "GetResetHandler")]
        public virtual unsafe void Reset()
        {
            // Calls Java reset through JNI; no managed state exists to clear.
            _members.InstanceMethods.InvokeVirtualVoidMethod("reset.()V", this, null);
        }
    }
}
