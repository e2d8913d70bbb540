/*
 * Exposes the Java getter/setter pairs of the class bound as Options as .NET properties, and
 * routes Java calls to those methods back into managed code. Each accessor calls its Java method
 * through _members.InstanceMethods, using a constant key made of the method name and its JNI
 * signature, and converts strings, Booleans and Bundles to and from JNI handles. Going the other
 * way, each Java method's Register attribute names a static handler-getter. That getter builds and
 * caches a delegate to an n_ method, which turns the raw JNI pointers back into the managed
 * Options instance and argument and then calls the same virtual property. Strings cross as copies,
 * while Java.Lang.Boolean and Android.OS.Bundle values cross as handles to existing Java objects,
 * with null sent as a zero handle.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']"
    public partial class Options : Java.Lang.Object
    {
        /// <summary>
        /// Wraps the Java getter and setter for a string value. A null .NET string and a null Java
        /// string map onto each other in both directions.
        /// </summary>
        public virtual unsafe string ContentImdbId
        {
            // Register ties this getter to the Java method name and JNI signature. Here
            // "()Ljava/lang/String;" means no parameters and a java.lang.String result. The third
            // argument names the handler-getter the runtime uses to send Java-side calls into
            // managed code.
            [Register("getContentImdbId", "()Ljava/lang/String;", "GetGetContentImdbIdHandler")]
            get
            {
                // The member key is the Java method name, a dot, then the signature. It must match
                // the Java declaration exactly, or the method lookup cannot find it.
                const string id = "getContentImdbId.()Ljava/lang/String;";
                // Passing null for the arguments fits the empty parameter list. The call
                // dispatches virtually, so a Java subclass override of getContentImdbId is the one
                // that runs.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                // TransferLocalRef hands the returned local reference to GetString, which copies
                // the characters into a .NET string and then releases the reference, so nothing is
                // left behind per call.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setContentImdbId", "(Ljava/lang/String;)V", "GetSetContentImdbId_Ljava_lang_String_Handler")]
            set
            {
                const string id = "setContentImdbId.(Ljava/lang/String;)V";
                // NewString copies the .NET string into a new Java string and returns a local
                // reference that this setter owns and must release.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    // The one-slot argument buffer lives on the stack and is valid only while this
                    // method runs, so it is filled and consumed inside the same block.
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
                }
                finally
                {
                    // The local reference is released in finally so it is freed even when the Java
                    // setter throws. Local references are a limited per-thread resource, and
                    // repeated sets without a return to Java would otherwise accumulate them.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Returns the delegate registered for Java's getContentIsLive. It is created on the first
        /// request and reused afterwards. Holding it in a static field also keeps it from being
        /// collected while native code can still call it. PP_L is the shape taking the JNI
        /// environment and this pointers and returning an object handle.
        /// </summary>
        private static Delegate GetGetContentIsLiveHandler()
        {
            if (cb_getContentIsLive == null)
                cb_getContentIsLive = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContentIsLive));
            return cb_getContentIsLive;
        }

        /// <summary>
        /// Runs when Java calls getContentIsLive on an object backed by managed Options or a
        /// subclass. It finds the managed instance for the Java this pointer and returns the
        /// virtual property's value as a JNI handle, so a managed override supplies the answer.
        /// </summary>
        private static IntPtr n_GetContentIsLive(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the this reference belongs to the calling Java frame,
            // and the wrapper must not delete it.
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle produces a fresh local reference to the Boolean's Java object,
            // which the Java caller receives as the method's return value.
            return JNIEnv.ToLocalJniHandle(self.ContentIsLive);
        }

        private static Delegate GetSetContentIsLive_Ljava_lang_Boolean_Handler()
        {
            if (cb_setContentIsLive_Ljava_lang_Boolean_ == null)
                cb_setContentIsLive_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetContentIsLive_Ljava_lang_Boolean_));
            return cb_setContentIsLive_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// Runs when Java calls setContentIsLive. The Boolean argument is turned into a managed
        /// Java.Lang.Boolean without taking ownership of its reference, then assigned through the
        /// virtual property so an override sees it.
        /// </summary>
        private static void n_SetContentIsLive_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var value = Java.Lang.Object.GetObject<Java.Lang.Boolean>(native_value, JniHandleOwnership.DoNotTransfer);
            self.ContentIsLive = value;
        }

        /// <summary>
        /// Unlike the bool properties below, this one carries a Java.Lang.Boolean object. It
        /// therefore has three states, true, false and null, and null stays distinct from false.
        /// </summary>
        public virtual unsafe Java.Lang.Boolean ContentIsLive
        {
            [Register("getContentIsLive", "()Ljava/lang/Boolean;", "GetGetContentIsLiveHandler")]
            get
            {
                const string id = "getContentIsLive.()Ljava/lang/Boolean;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                // GetObject yields a managed wrapper for the returned Java Boolean and takes over
                // the local reference. A zero handle yields null.
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setContentIsLive", "(Ljava/lang/Boolean;)V", "GetSetContentIsLive_Ljava_lang_Boolean_Handler")]
            set
            {
                const string id = "setContentIsLive.(Ljava/lang/Boolean;)V";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null value is sent to Java as a zero handle, which Java sees as null, not
                    // as false.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
                }
                finally
                {
                    // KeepAlive keeps the managed wrapper reachable until the Java call has
                    // returned. This stops a finalizer from releasing the handle that args[0]
                    // still points at.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// The PP_Z shape returns a primitive boolean, matching the "()Z" signature of
        /// getContentIsLiveNoMonitor.
        /// </summary>
        private static Delegate GetGetContentIsLiveNoMonitorHandler()
        {
            if (cb_getContentIsLiveNoMonitor == null)
                cb_getContentIsLiveNoMonitor = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetContentIsLiveNoMonitor));
            return cb_getContentIsLiveNoMonitor;
        }

        /// <summary>
        /// The bool goes back to Java as a plain jboolean. No reference is created, so the caller
        /// has nothing to release.
        /// </summary>
        private static bool n_GetContentIsLiveNoMonitor(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.ContentIsLiveNoMonitor;
        }

        private static Delegate GetSetContentIsLiveNoMonitor_ZHandler()
        {
            // PPZ_V takes the two JNI pointers plus a primitive boolean and returns void, matching
            // setContentIsLiveNoMonitor's "(Z)V".
            if (cb_setContentIsLiveNoMonitor_Z == null)
                cb_setContentIsLiveNoMonitor_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetContentIsLiveNoMonitor_Z));
            return cb_setContentIsLiveNoMonitor_Z;
        }

        /// <summary>
        /// Java passes the flag as a primitive, so it needs no wrapping. It is assigned through the
        /// virtual property so an override runs.
        /// </summary>
        private static void n_SetContentIsLiveNoMonitor_Z(IntPtr jnienv, IntPtr native__this, bool value)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.ContentIsLiveNoMonitor = value;
        }

        /// <summary>
        /// A primitive boolean pair. There is no null state, and neither accessor creates JNI
        /// references.
        /// </summary>
        public virtual unsafe bool ContentIsLiveNoMonitor
        {
            [Register("getContentIsLiveNoMonitor", "()Z", "GetGetContentIsLiveNoMonitorHandler")]
            get
            {
                const string id = "getContentIsLiveNoMonitor.()Z";
                // InvokeVirtualBooleanMethod returns the jboolean already converted to bool, so
                // this getter has no handle to clean up.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(id, this, null);
            }
            [Register("setContentIsLiveNoMonitor", "(Z)V", "GetSetContentIsLiveNoMonitor_ZHandler")]
            set
            {
                const string id = "setContentIsLiveNoMonitor.(Z)V";
                // The bool is copied into the argument slot by value. Unlike the string and object
                // setters, there is no reference to delete and no try/finally is needed.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
            }
        }

        /// <summary>
        /// Caches the delegate that Java's getContentIsLiveNoSeek is bound to, using the same
        /// create-once pattern as the other handler-getters.
        /// </summary>
        private static Delegate GetGetContentIsLiveNoSeekHandler()
        {
            if (cb_getContentIsLiveNoSeek == null)
                cb_getContentIsLiveNoSeek = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetContentIsLiveNoSeek));
            return cb_getContentIsLiveNoSeek;
        }

        /// <summary>
        /// The Java-to-managed entry for getContentIsLiveNoSeek. It reads through the virtual
        /// property, so a managed override supplies the value.
        /// </summary>
        private static bool n_GetContentIsLiveNoSeek(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.ContentIsLiveNoSeek;
        }

        private static Delegate GetSetContentIsLiveNoSeek_ZHandler()
        {
            if (cb_setContentIsLiveNoSeek_Z == null)
                cb_setContentIsLiveNoSeek_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetContentIsLiveNoSeek_Z));
            return cb_setContentIsLiveNoSeek_Z;
        }

        /// <summary>
        /// Receives the primitive flag from setContentIsLiveNoSeek and stores it through the
        /// managed property.
        /// </summary>
        private static void n_SetContentIsLiveNoSeek_Z(IntPtr jnienv, IntPtr native__this, bool value)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.ContentIsLiveNoSeek = value;
        }

        /// <summary>
        /// Has the same primitive boolean shape as ContentIsLiveNoMonitor. Each flag has its own
        /// pair of Java methods, and nothing here links the two.
        /// </summary>
        public virtual unsafe bool ContentIsLiveNoSeek
        {
            [Register("getContentIsLiveNoSeek", "()Z", "GetGetContentIsLiveNoSeekHandler")]
            get
            {
                const string id = "getContentIsLiveNoSeek.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(id, this, null);
            }
            [Register("setContentIsLiveNoSeek", "(Z)V", "GetSetContentIsLiveNoSeek_ZHandler")]
            set
            {
                const string id = "setContentIsLiveNoSeek.(Z)V";
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
            }
        }

        private static Delegate GetGetContentLanguageHandler()
        {
            if (cb_getContentLanguage == null)
                cb_getContentLanguage = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContentLanguage));
            return cb_getContentLanguage;
        }

        /// <summary>
        /// The Java-to-managed entry for getContentLanguage. It reads the managed property and
        /// hands Java a string.
        /// </summary>
        private static IntPtr n_GetContentLanguage(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString copies the property value into a new Java string and returns its local
            // reference to the Java caller, which becomes responsible for it.
            return JNIEnv.NewString(self.ContentLanguage);
        }

        private static Delegate GetSetContentLanguage_Ljava_lang_String_Handler()
        {
            if (cb_setContentLanguage_Ljava_lang_String_ == null)
                cb_setContentLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetContentLanguage_Ljava_lang_String_));
            return cb_setContentLanguage_Ljava_lang_String_;
        }

        private static void n_SetContentLanguage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the incoming Java string with DoNotTransfer, because that reference
            // still belongs to the Java caller.
            var value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            self.ContentLanguage = value;
        }

        /// <summary>
        /// A string property with the same copy-in, copy-out handling as ContentImdbId, backed by
        /// getContentLanguage and setContentLanguage.
        /// </summary>
        public virtual unsafe string ContentLanguage
        {
            [Register("getContentLanguage", "()Ljava/lang/String;", "GetGetContentLanguageHandler")]
            get
            {
                const string id = "getContentLanguage.()Ljava/lang/String;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setContentLanguage", "(Ljava/lang/String;)V", "GetSetContentLanguage_Ljava_lang_String_Handler")]
            set
            {
                const string id = "setContentLanguage.(Ljava/lang/String;)V";
                // The new Java string is owned here until the finally block below deletes it,
                // whether or not the Java setter succeeds.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        private static Delegate GetGetContentMetadataHandler()
        {
            if (cb_getContentMetadata == null)
                cb_getContentMetadata = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContentMetadata));
            return cb_getContentMetadata;
        }

        /// <summary>
        /// The Java-to-managed entry for getContentMetadata. It returns whatever Bundle the managed
        /// property yields.
        /// </summary>
        private static IntPtr n_GetContentMetadata(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the Java Bundle behind the managed object. The
            // Bundle's contents are not copied.
            return JNIEnv.ToLocalJniHandle(self.ContentMetadata);
        }

        private static Delegate GetSetContentMetadata_Landroid_os_Bundle_Handler()
        {
            if (cb_setContentMetadata_Landroid_os_Bundle_ == null)
                cb_setContentMetadata_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetContentMetadata_Landroid_os_Bundle_));
            return cb_setContentMetadata_Landroid_os_Bundle_;
        }

        /// <summary>
        /// The incoming Bundle handle is wrapped without taking ownership, and the same Java object
        /// is passed on to the property. No copy is made at this step.
        /// </summary>
        private static void n_SetContentMetadata_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var value = Java.Lang.Object.GetObject<Android.OS.Bundle>(native_value, JniHandleOwnership.DoNotTransfer);
            self.ContentMetadata = value;
        }

        /// <summary>
        /// A Bundle-valued property. The accessors exchange references to a Java android.os.Bundle
        /// instead of copying its entries, so edits through the returned Bundle act on that Java
        /// object.
        /// </summary>
        public virtual unsafe Android.OS.Bundle ContentMetadata
        {
            [Register("getContentMetadata", "()Landroid/os/Bundle;", "GetGetContentMetadataHandler")]
            get
            {
                const string id = "getContentMetadata.()Landroid/os/Bundle;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                // TransferLocalRef gives the returned reference to the wrapper. A zero handle,
                // meaning Java returned null, yields null here.
                return Java.Lang.Object.GetObject<Android.OS.Bundle>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setContentMetadata", "(Landroid/os/Bundle;)V", "GetSetContentMetadata_Landroid_os_Bundle_Handler")]
            set
            {
                const string id = "setContentMetadata.(Landroid/os/Bundle;)V";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // Null becomes a zero handle, which Java receives as a null Bundle.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
                }
                finally
                {
                    // Keeps the Bundle wrapper alive until Java has finished with the handle in
                    // args[0].
                    GC.KeepAlive(value);
                }
            }
        }

        private static Delegate GetGetContentMetricsHandler()
        {
            if (cb_getContentMetrics == null)
                cb_getContentMetrics = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContentMetrics));
            return cb_getContentMetrics;
        }

        private static IntPtr n_GetContentMetrics(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands Java a new local reference to the Bundle held by the managed ContentMetrics
            // property.
            return JNIEnv.ToLocalJniHandle(self.ContentMetrics);
        }

        private static Delegate GetSetContentMetrics_Landroid_os_Bundle_Handler()
        {
            if (cb_setContentMetrics_Landroid_os_Bundle_ == null)
                cb_setContentMetrics_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetContentMetrics_Landroid_os_Bundle_));
            return cb_setContentMetrics_Landroid_os_Bundle_;
        }

        private static void n_SetContentMetrics_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var value = Java.Lang.Object.GetObject<Android.OS.Bundle>(native_value, JniHandleOwnership.DoNotTransfer);
            // Wraps the Bundle from Java without owning its reference and stores it through the
            // managed property.
            self.ContentMetrics = value;
        }

        /// <summary>
        /// Has the same shape as ContentMetadata but is a separate Bundle, backed by
        /// getContentMetrics and setContentMetrics.
        /// </summary>
        public virtual unsafe Android.OS.Bundle ContentMetrics
        {
            [Register("getContentMetrics", "()Landroid/os/Bundle;", "GetGetContentMetricsHandler")]
            get
            {
                const string id = "getContentMetrics.()Landroid/os/Bundle;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return Java.Lang.Object.GetObject<Android.OS.Bundle>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setContentMetrics", "(Landroid/os/Bundle;)V", "GetSetContentMetrics_Landroid_os_Bundle_Handler")]
            set
            {
                const string id = "setContentMetrics.(Landroid/os/Bundle;)V";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        private static Delegate GetGetContentPackageHandler()
        {
            if (cb_getContentPackage == null)
                cb_getContentPackage = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContentPackage));
            return cb_getContentPackage;
        }

        private static IntPtr n_GetContentPackage(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the managed ContentPackage value into a new Java string returned to the
            // caller.
            return JNIEnv.NewString(self.ContentPackage);
        }

        private static Delegate GetSetContentPackage_Ljava_lang_String_Handler()
        {
            if (cb_setContentPackage_Ljava_lang_String_ == null)
                cb_setContentPackage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetContentPackage_Ljava_lang_String_));
            return cb_setContentPackage_Ljava_lang_String_;
        }

        private static void n_SetContentPackage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            // The Java string is read without deleting its reference, since the caller still owns
            // it.
            self.ContentPackage = value;
        }

        /// <summary>
        /// A string property backed by getContentPackage and setContentPackage. Values are copied
        /// across in both directions.
        /// </summary>
        public virtual unsafe string ContentPackage
        {
            [Register("getContentPackage", "()Ljava/lang/String;", "GetGetContentPackageHandler")]
            get
            {
                const string id = "getContentPackage.()Ljava/lang/String;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setContentPackage", "(Ljava/lang/String;)V", "GetSetContentPackage_Ljava_lang_String_Handler")]
            set
            {
                const string id = "setContentPackage.(Ljava/lang/String;)V";
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        private static Delegate GetGetContentPlaybackTypeHandler()
        {
            if (cb_getContentPlaybackType == null)
                cb_getContentPlaybackType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContentPlaybackType));
            return cb_getContentPlaybackType;
        }

        private static IntPtr n_GetContentPlaybackType(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the managed ContentPlaybackType value into a new Java string for the Java
            // caller.
            return JNIEnv.NewString(self.ContentPlaybackType);
        }

        private static Delegate GetSetContentPlaybackType_Ljava_lang_String_Handler()
        {
            if (cb_setContentPlaybackType_Ljava_lang_String_ == null)
                cb_setContentPlaybackType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetContentPlaybackType_Ljava_lang_String_));
            return cb_setContentPlaybackType_Ljava_lang_String_;
        }

        private static void n_SetContentPlaybackType_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            self.ContentPlaybackType = value;
        }

        /// <summary>
        /// The playback type is carried as free-form text. Nothing on this side checks it against a
        /// fixed set of values.
        /// </summary>
        public virtual unsafe string ContentPlaybackType
        {
            [Register("getContentPlaybackType", "()Ljava/lang/String;", "GetGetContentPlaybackTypeHandler")]
            get
            {
                const string id = "getContentPlaybackType.()Ljava/lang/String;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setContentPlaybackType", "(Ljava/lang/String;)V", "GetSetContentPlaybackType_Ljava_lang_String_Handler")]
            set
            {
                const string id = "setContentPlaybackType.(Ljava/lang/String;)V";
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        private static Delegate GetGetContentPriceHandler()
        {
            if (cb_getContentPrice == null)
                cb_getContentPrice = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContentPrice));
            return cb_getContentPrice;
        }

        private static IntPtr n_GetContentPrice(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed price text into a new Java string for the caller.
            return JNIEnv.NewString(self.ContentPrice);
        }

        private static Delegate GetSetContentPrice_Ljava_lang_String_Handler()
        {
            if (cb_setContentPrice_Ljava_lang_String_ == null)
                cb_setContentPrice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetContentPrice_Ljava_lang_String_));
            return cb_setContentPrice_Ljava_lang_String_;
        }

        private static void n_SetContentPrice_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            self.ContentPrice = value;
        }

        /// <summary>
        /// The price is carried as a string, not a number. Neither side of the bridge parses or
        /// formats it, so the text arrives exactly as it was set.
        /// </summary>
        public virtual unsafe string ContentPrice
        {
            [Register("getContentPrice", "()Ljava/lang/String;", "GetGetContentPriceHandler")]
            get
            {
                const string id = "getContentPrice.()Ljava/lang/String;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setContentPrice", "(Ljava/lang/String;)V", "GetSetContentPrice_Ljava_lang_String_Handler")]
            set
            {
                const string id = "setContentPrice.(Ljava/lang/String;)V";
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        private static Delegate GetGetContentRenditionHandler()
        {
            if (cb_getContentRendition == null)
                cb_getContentRendition = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContentRendition));
            return cb_getContentRendition;
        }

        private static IntPtr n_GetContentRendition(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new Java string copied from the managed ContentRendition value.
            return JNIEnv.NewString(self.ContentRendition);
        }

        private static Delegate GetSetContentRendition_Ljava_lang_String_Handler()
        {
            if (cb_setContentRendition_Ljava_lang_String_ == null)
                cb_setContentRendition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetContentRendition_Ljava_lang_String_));
            return cb_setContentRendition_Ljava_lang_String_;
        }

        private static void n_SetContentRendition_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            self.ContentRendition = value;
        }

        /// <summary>
        /// A string property backed by getContentRendition and setContentRendition, with the same
        /// local-reference handling as the other string setters.
        /// </summary>
        public virtual unsafe string ContentRendition
        {
            [Register("getContentRendition", "()Ljava/lang/String;", "GetGetContentRenditionHandler")]
            get
            {
                const string id = "getContentRendition.()Ljava/lang/String;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setContentRendition", "(Ljava/lang/String;)V", "GetSetContentRendition_Ljava_lang_String_Handler")]
            set
            {
                const string id = "setContentRendition.(Ljava/lang/String;)V";
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        private static Delegate GetGetContentResourceHandler()
        {
            if (cb_getContentResource == null)
                cb_getContentResource = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContentResource));
            return cb_getContentResource;
        }

        private static IntPtr n_GetContentResource(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new Java string copied from the managed ContentResource value.
            return JNIEnv.NewString(self.ContentResource);
        }

        private static Delegate GetSetContentResource_Ljava_lang_String_Handler()
        {
            if (cb_setContentResource_Ljava_lang_String_ == null)
                cb_setContentResource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetContentResource_Ljava_lang_String_));
            return cb_setContentResource_Ljava_lang_String_;
        }

        private static void n_SetContentResource_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            self.ContentResource = value;
        }

        /// <summary>
        /// A string property backed by getContentResource and setContentResource. The setter's Java
        /// string lives only until the finally block.
        /// </summary>
        public virtual unsafe string ContentResource
        {
            [Register("getContentResource", "()Ljava/lang/String;", "GetGetContentResourceHandler")]
            get
            {
                const string id = "getContentResource.()Ljava/lang/String;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setContentResource", "(Ljava/lang/String;)V", "GetSetContentResource_Ljava_lang_String_Handler")]
            set
            {
                const string id = "setContentResource.(Ljava/lang/String;)V";
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Caches the delegate bound to Java's getContentSaga, creating it on the first request.
        /// </summary>
        private static Delegate GetGetContentSagaHandler()
        {
            if (cb_getContentSaga == null)
                cb_getContentSaga = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContentSaga));
            return cb_getContentSaga;
        }

        /// <summary>
        /// Reads the managed ContentSaga property and hands Java a new string copy of it.
        /// </summary>
        private static IntPtr n_GetContentSaga(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.ContentSaga);
        }

        private static Delegate GetSetContentSaga_Ljava_lang_String_Handler()
        {
            if (cb_setContentSaga_Ljava_lang_String_ == null)
                cb_setContentSaga_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetContentSaga_Ljava_lang_String_));
            return cb_setContentSaga_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls to setContentSaga arrive here. The string is copied without taking ownership
        /// and then assigned through the managed ContentSaga property.
        /// </summary>
        private static void n_SetContentSaga_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var self = Java.Lang.Object.GetObject<Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            self.ContentSaga = value;
        }
    }
}
