/*
 * Wraps a Java exception class as a managed exception, so C# code can construct it, read its error
 * code, custom message and custom code, and let Java calls to those getters reach managed code.
 * Each constructor turns its strings into JNI local references and packs them with the error code
 * in signature order. It has the shared peer-member table create the Java object, adopts its
 * handle, then frees the temporary references. Getters call Java methods by name-plus-signature
 * through the same table. Static n_ callbacks, built lazily and cached in static delegate fields,
 * route Java-side calls back into the managed members. A nested invoker wraps Java objects
 * implementing the ErrorCode annotation, caching a class reference and method IDs per instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Solralor.Android.Drm;

namespace Com.Solralor.Android.Drm
{
    /// <summary>
    /// Binds this managed type to an existing Java class of that JNI name; DoNotGenerateAcw means
    /// no Java wrapper class is produced for it.
    /// </summary>
    [Register("com/solralor/android/drm/DrmTodayException", DoNotGenerateAcw = true)]
    public class DrmTodayException : Java.Lang.Exception
    {
        /// <summary>
        /// Each constant mirrors the Java static field named in its Register attribute; the values
        /// 0 through 8 are the ones listed in the IntDef on each constructor's errorCode parameter.
        /// </summary>
        [Register("ERROR_UNKNOWN")]
        public const int ErrorUnknown = 0;

        [Register("ERROR_INVALID_REQUEST")]
        public const int ErrorInvalidRequest = 1;

        [Register("ERROR_NOT_AUTHORIZED")]
        public const int ErrorNotAuthorized = 2;

        [Register("ERROR_KEY_NOT_FOUND")]
        public const int ErrorKeyNotFound = 3;

        [Register("ERROR_IO_ERROR")]
        public const int ErrorIoError = 4;

        [Register("ERROR_PROVISIONING_FAILED")]
        public const int ErrorProvisioningFailed = 5;

        [Register("ERROR_TOO_MANY_CONCURRENT_SESSIONS")]
        public const int ErrorTooManyConcurrentSessions = 6;

        [Register("ERROR_DEVICE_TIME")]
        public const int ErrorDeviceTime = 7;

        [Register("ERROR_WIDEVINE_DEV_CERTIFICATE_REVOKED")]
        public const int ErrorWidevineDevCertificateRevoked = 8;

        /// <summary>
        /// Indicates error codes that may be passed as parameter name into constructor.
        /// </summary>
        [Register("com/solralor/android/drm/DrmTodayException$ErrorCode", "", "Com.Solralor.Android.Drm.DrmTodayException/IErrorCodeInvoker")]
        internal interface IErrorCode : Java.Lang.Annotation.IAnnotation
        {
        }

        /// <summary>
        /// Shared by every instance and by the static Create call; it resolves the Java class from
        /// its JNI name and serves the method lookups keyed by the name-plus-signature strings used
        /// below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/drm/DrmTodayException", typeof(DrmTodayException));

        /// <summary>
        /// Callback delegates for Java-to-managed calls; each starts null and is filled on first
        /// request by its Get...Handler method, then reused.
        /// </summary>
        static Delegate cb_getCustomCode;
        static Delegate cb_getCustomMessage;
        static Delegate cb_getErrorCode;
        static Delegate cb_toString;

        /// <summary>
        /// Raw handle of the Java class object, taken from the shared peer-member table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Along with ThresholdType, tells the runtime which Java class and managed type this
        /// binding describes, so calls made on a managed subclass can be dispatched to the right
        /// Java method.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes ownership of the passed reference or only borrows it.
        /// </summary>
        protected DrmTodayException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java exception from a message and an error code. The IntDef attribute only
        /// lists the allowed constants; any int, including values outside 0 to 8, is passed to Java
        /// unchecked here.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;I)V", "")]
        public unsafe DrmTodayException(string message,
            [IntDef(Type = "Com.Solralor.Android.Drm.DrmTodayException", Fields = new string[] { "ErrorUnknown", "ErrorKeyNotFound", "ErrorInvalidRequest", "ErrorIoError", "ErrorProvisioningFailed", "ErrorNotAuthorized", "ErrorTooManyConcurrentSessions", "ErrorDeviceTime", "ErrorWidevineDevCertificateRevoked" })] int errorCode)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;I)V";

            // Skips creation when this wrapper is already bound to a Java object, so only one Java
            // instance ever backs it.
            if (Handle != IntPtr.Zero)
                return;

            // JNI local reference to a Java copy of the message; it must be freed in the finally
            // block whether or not creation succeeds.
            IntPtr nativeMessage = JNIEnv.NewString(message);
            try
            {
                // Arguments are placed in exactly the order of the signature string, (String,
                // int); a mismatch would hand the Java constructor wrongly typed values.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeMessage);
                args[1] = new JniArgumentValue(errorCode);
                // StartCreateInstance builds the Java object for the runtime type from GetType(),
                // so a managed subclass maps to its own Java class. SetHandle takes over that
                // reference before FinishCreateInstance completes construction, and both calls
                // must receive the same signature and args.
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                // TransferLocalRef makes the wrapper own the new reference, which is why it is not
                // deleted in the finally block.
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Runs even if creation throws, so the temporary message reference never outlives
                // the call.
                JNIEnv.DeleteLocalRef(nativeMessage);
            }
        }

        /// <summary>
        /// Same steps as the two-argument constructor, adding the custom message as a third Java
        /// string; both string references are released at the end.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
        public unsafe DrmTodayException(string message,
            [IntDef(Type = "Com.Solralor.Android.Drm.DrmTodayException", Fields = new string[] { "ErrorUnknown", "ErrorKeyNotFound", "ErrorInvalidRequest", "ErrorIoError", "ErrorProvisioningFailed", "ErrorNotAuthorized", "ErrorTooManyConcurrentSessions", "ErrorDeviceTime", "ErrorWidevineDevCertificateRevoked" })] int errorCode,
            string customMessage)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;ILjava/lang/String;)V";

            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeMessage = JNIEnv.NewString(message);
            IntPtr nativeCustomMessage = JNIEnv.NewString(customMessage);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeMessage);
                args[1] = new JniArgumentValue(errorCode);
                args[2] = new JniArgumentValue(nativeCustomMessage);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
                JNIEnv.DeleteLocalRef(nativeCustomMessage);
            }
        }

        /// <summary>
        /// Fullest constructor: message, error code, custom message, custom code and a Java cause,
        /// sent in that order as the five-part signature requires.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public unsafe DrmTodayException(string message,
            [IntDef(Type = "Com.Solralor.Android.Drm.DrmTodayException", Fields = new string[] { "ErrorUnknown", "ErrorKeyNotFound", "ErrorInvalidRequest", "ErrorIoError", "ErrorProvisioningFailed", "ErrorNotAuthorized", "ErrorTooManyConcurrentSessions", "ErrorDeviceTime", "ErrorWidevineDevCertificateRevoked" })] int errorCode,
            string customMessage, string customCode, Java.Lang.Throwable cause)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V";

            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeMessage = JNIEnv.NewString(message);
            IntPtr nativeCustomMessage = JNIEnv.NewString(customMessage);
            IntPtr nativeCustomCode = JNIEnv.NewString(customCode);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(nativeMessage);
                args[1] = new JniArgumentValue(errorCode);
                args[2] = new JniArgumentValue(nativeCustomMessage);
                args[3] = new JniArgumentValue(nativeCustomCode);
                // A null cause becomes a Java null. Otherwise the cause's existing handle is
                // passed as is, with no new reference created, which is why only the three string
                // references are deleted afterwards.
                args[4] = new JniArgumentValue(cause == null ? IntPtr.Zero : cause.Handle);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
                JNIEnv.DeleteLocalRef(nativeCustomMessage);
                JNIEnv.DeleteLocalRef(nativeCustomCode);
                // Keeps cause reachable until the Java constructor has finished with its handle;
                // without it the wrapper could be collected and its reference released while still
                // in use.
                GC.KeepAlive(cause);
            }
        }

        /// <summary>
        /// Message, error code and cause, without the custom fields; it treats cause exactly as the
        /// five-argument form does.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ILjava/lang/Throwable;)V", "")]
        public unsafe DrmTodayException(string message,
            [IntDef(Type = "Com.Solralor.Android.Drm.DrmTodayException", Fields = new string[] { "ErrorUnknown", "ErrorKeyNotFound", "ErrorInvalidRequest", "ErrorIoError", "ErrorProvisioningFailed", "ErrorNotAuthorized", "ErrorTooManyConcurrentSessions", "ErrorDeviceTime", "ErrorWidevineDevCertificateRevoked" })] int errorCode,
            Java.Lang.Throwable cause)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;ILjava/lang/Throwable;)V";

            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeMessage = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeMessage);
                args[1] = new JniArgumentValue(errorCode);
                args[2] = new JniArgumentValue(cause == null ? IntPtr.Zero : cause.Handle);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
                GC.KeepAlive(cause);
            }
        }

        /// <summary>
        /// Returns the callback the runtime registers for Java's getCustomCode; the delegate is
        /// built once and cached, so later registrations reuse the same instance.
        /// </summary>
        static Delegate GetGetCustomCodeHandler()
        {
            if (cb_getCustomCode == null)
                cb_getCustomCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCustomCode));
            return cb_getCustomCode;
        }

        /// <summary>
        /// Entry point when Java calls getCustomCode on an object backed by a managed instance: it
        /// finds the wrapper without taking ownership of the borrowed reference, reads the managed
        /// property and returns a new Java string to the caller.
        /// </summary>
        static IntPtr n_GetCustomCode(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<DrmTodayException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.CustomCode);
        }

        /// <summary>
        /// Calls Java getCustomCode and converts the returned local reference to a managed string,
        /// releasing the reference in the process; a Java null comes back as null.
        /// </summary>
        public virtual unsafe string CustomCode
        {
            [Register("getCustomCode", "()Ljava/lang/String;", "GetGetCustomCodeHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getCustomCode.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetCustomMessageHandler()
        {
            if (cb_getCustomMessage == null)
                cb_getCustomMessage = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCustomMessage));
            return cb_getCustomMessage;
        }

        static IntPtr n_GetCustomMessage(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<DrmTodayException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.CustomMessage);
        }

        /// <summary>
        /// Same pattern as CustomCode: one virtual Java call, then string conversion that also
        /// frees the local reference.
        /// </summary>
        public virtual unsafe string CustomMessage
        {
            [Register("getCustomMessage", "()Ljava/lang/String;", "GetGetCustomMessageHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getCustomMessage.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetErrorCodeHandler()
        {
            if (cb_getErrorCode == null)
                cb_getErrorCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetErrorCode));
            return cb_getErrorCode;
        }

        /// <summary>
        /// Returns the managed int directly; unlike the string callbacks, no Java object is created
        /// for the return value.
        /// </summary>
        static int n_GetErrorCode(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<DrmTodayException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.ErrorCode;
        }

        /// <summary>
        /// Calls Java getErrorCode and returns the int unchanged; no check against the Error
        /// constants is made on this side.
        /// </summary>
        public virtual unsafe int ErrorCode
        {
            [Register("getErrorCode", "()I", "GetGetErrorCodeHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getErrorCode.()I", this, null);
            }
        }

        /// <summary>
        /// Static factory that has Java build an exception from an HTTP executor exception, so any
        /// mapping to an error code happens on the Java side. The result arrives as a local
        /// reference that GetObject takes over, giving back a managed wrapper.
        /// </summary>
        [Register("create", "(Lcom/solralor/android/drm/DrmUtils$HttpExecutorException;)Lcom/solralor/android/drm/DrmTodayException;", "")]
        public static unsafe DrmTodayException Create(DrmUtils.HttpExecutorException httpException)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The cast to Throwable reaches the handle through the base type; a null argument
                // is sent as a Java null rather than rejected here.
                args[0] = new JniArgumentValue(httpException == null ? IntPtr.Zero : ((Java.Lang.Throwable)httpException).Handle);
                var result = _members.StaticMethods.InvokeObjectMethod("create.(Lcom/solralor/android/drm/DrmUtils$HttpExecutorException;)Lcom/solralor/android/drm/DrmTodayException;", args);
                return Java.Lang.Object.GetObject<DrmTodayException>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps httpException alive until the static call returns, so its handle stays
                // valid for the whole call.
                GC.KeepAlive(httpException);
            }
        }

        static Delegate GetToStringHandler()
        {
            if (cb_toString == null)
                cb_toString = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToString));
            return cb_toString;
        }

        /// <summary>
        /// Lets Java's toString on a managed-backed object return whatever the managed ToString
        /// produces, as a new Java string.
        /// </summary>
        static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<DrmTodayException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.ToString());
        }

        /// <summary>
        /// Makes the managed ToString return the Java object's toString text, so both sides report
        /// the same string; the local reference is freed during conversion.
        /// </summary>
        [Register("toString", "()Ljava/lang/String;", "GetToStringHandler")]
        public override unsafe string ToString()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("toString.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Wraps a Java object implementing the ErrorCode annotation so it can be used as
        /// IErrorCode; unlike the outer class, it calls methods through method IDs looked up on the
        /// object's own class.
        /// </summary>
        [Register("com/solralor/android/drm/DrmTodayException$ErrorCode", DoNotGenerateAcw = true)]
        internal class IErrorCodeInvoker : Java.Lang.Object, IErrorCode
        {
            /// <summary>
            /// Static peer table for the annotation type; class_ref below is per instance and holds
            /// a global reference to the concrete class of the wrapped object.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/drm/DrmTodayException$ErrorCode", typeof(IErrorCodeInvoker));

            IntPtr class_ref;

            /// <summary>
            /// Each static callback delegate pairs with a per-instance method ID; the IDs start at
            /// zero and are fetched on the first call of their method.
            /// </summary>
            static Delegate cb_annotationType;
            IntPtr id_annotationType;
            static Delegate cb_equals_Ljava_lang_Object_;
            IntPtr id_equals_Ljava_lang_Object_;
            static Delegate cb_hashCode;
            IntPtr id_hashCode;
            static Delegate cb_toString;
            IntPtr id_toString;

            static IntPtr java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Returns the wrapped object's concrete class held in class_ref, not the annotation
            /// interface's class.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            public static IErrorCode GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IErrorCode>(handle, transfer);
            }

            /// <summary>
            /// Runs as the argument to the base constructor, so a handle that is not an ErrorCode
            /// instance fails with InvalidCastException naming its actual class before any wrapper
            /// is set up.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.solralor.android.drm.DrmTodayException.ErrorCode'.");
                return handle;
            }

            /// <summary>
            /// Releases the global class reference at most once; zeroing it stops a second Dispose
            /// from deleting it again, and the base then disposes the object handle.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IErrorCodeInvoker(IntPtr handle, JniHandleOwnership transfer)
                : base(Validate(handle), transfer)
            {
                // GetObjectClass yields a local reference that would be invalid after this call
                // returns, so a global copy is kept for later GetMethodID lookups and the local
                // one is freed at once.
                IntPtr localClass = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(localClass);
                JNIEnv.DeleteLocalRef(localClass);
            }

            static Delegate GetAnnotationTypeHandler()
            {
                if (cb_annotationType == null)
                    cb_annotationType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_AnnotationType));
                return cb_annotationType;
            }

            /// <summary>
            /// Routes a Java annotationType call into the managed wrapper and hands back the
            /// resulting Class as a new local reference.
            /// </summary>
            static IntPtr n_AnnotationType(IntPtr jnienv, IntPtr native__this)
            {
                var self = Java.Lang.Object.GetObject<IErrorCode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(((Java.Lang.Annotation.IAnnotation)self).AnnotationType());
            }

            /// <summary>
            /// Looks up the method ID on first use and caches it on this instance, then takes
            /// ownership of the returned Class reference.
            /// </summary>
            public Java.Lang.Class AnnotationType()
            {
                if (id_annotationType == IntPtr.Zero)
                    id_annotationType = JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
                return Java.Lang.Object.GetObject<Java.Lang.Class>(JNIEnv.CallObjectMethod(Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetEquals_Ljava_lang_Object_Handler()
            {
                if (cb_equals_Ljava_lang_Object_ == null)
                    cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_Equals_Ljava_lang_Object_));
                return cb_equals_Ljava_lang_Object_;
            }

            /// <summary>
            /// Both references are borrowed from the JNI call, so neither wrapper lookup takes
            /// ownership of them.
            /// </summary>
            static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
            {
                var self = Java.Lang.Object.GetObject<IErrorCode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var obj = Java.Lang.Object.GetObject<Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer);
                return ((Java.Lang.Annotation.IAnnotation)self).Equals(obj);
            }

            /// <summary>
            /// Passes obj's handle, or a Java null, to Java equals, so the result follows the Java
            /// object's equality rules rather than managed reference equality.
            /// </summary>
            public unsafe bool Equals(Java.Lang.Object obj)
            {
                if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
                    id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(obj == null ? IntPtr.Zero : obj.Handle);
                return JNIEnv.CallBooleanMethod(Handle, id_equals_Ljava_lang_Object_, args);
            }

            static Delegate GetGetHashCodeHandler()
            {
                if (cb_hashCode == null)
                    cb_hashCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetHashCode));
                return cb_hashCode;
            }

            static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
            {
                var self = Java.Lang.Object.GetObject<IErrorCode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return ((Java.Lang.Annotation.IAnnotation)self).GetHashCode();
            }

            /// <summary>
            /// Returns Java hashCode through a method ID that is looked up once and then cached.
            /// </summary>
            public int GetHashCode()
            {
                if (id_hashCode == IntPtr.Zero)
                    id_hashCode = JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
                return JNIEnv.CallIntMethod(Handle, id_hashCode);
            }

            static Delegate GetToStringHandler()
            {
                if (cb_toString == null)
                    cb_toString = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToString));
                return cb_toString;
            }

            static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
            {
                var self = Java.Lang.Object.GetObject<IErrorCode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(((Java.Lang.Annotation.IAnnotation)self).ToString());
            }

            /// <summary>
            /// Calls Java toString and converts the result, releasing the local reference; a Java
            /// null becomes a managed null.
            /// </summary>
            public string ToString()
            {
                if (id_toString == IntPtr.Zero)
                    id_toString = JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
