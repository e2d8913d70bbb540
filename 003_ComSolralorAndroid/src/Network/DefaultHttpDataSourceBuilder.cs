/*
 * Lets managed code call a Java builder of HTTP data sources, and lets Java callers reach managed
 * overrides of it. Each Get overload turns its managed arguments into JNI values, calls the Java
 * method of the same signature virtually, and wraps the Java object it returns as an
 * HttpDataSource. The static n_Get callbacks do the reverse: they take the raw handles Java passes
 * in, turn them back into managed objects, and call the managed Get, so a C# subclass override
 * also runs for Java callers. Each Register attribute ties a managed Get to a Java name, a
 * signature and the handler getter that supplies its callback, and all JNI lookups go through the
 * one shared _members table.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Upstream;
using Java.Interop;
using Javax.Net.Ssl;
using System.Collections.Generic;

namespace Com.Solralor.Android.Network
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Android callable wrapper is produced for this type, so the
    /// Java class named here must already exist in the app.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/solralor/android/network/DefaultHttpDataSourceBuilder", DoNotGenerateAcw = true)]
    public class DefaultHttpDataSourceBuilder : global::Java.Lang.Object, global::Com.Solralor.Android.Network.IHttpDataSourceBuilder
    {
        /// <summary>
        /// Holds the class reference and the method IDs, looked up and cached by JNI signature
        /// string. A signature string elsewhere in this class that differs from the Java
        /// declaration makes that lookup fail when the call is made.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/network/DefaultHttpDataSourceBuilder", typeof(DefaultHttpDataSourceBuilder));

        /// <summary>
        /// Returns the same class handle as ThresholdClass, taken from the shared member table.
        /// </summary>
        internal new static nint class_ref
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
        /// Together with ThresholdType, tells the runtime which Java class and managed type this
        /// binding declares, so it can tell an instance of this exact type from a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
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
        /// Used when the runtime wraps a Java object that already exists; transfer decides whether
        /// the new wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected DefaultHttpDataSourceBuilder(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe DefaultHttpDataSourceBuilder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already bound to this instance, and creating
            // another would leave a second, orphaned Java object.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference _o;

            // Passing GetType() rather than this class lets a managed subclass be created as its
            // own Java type.
            _o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The wrapper takes ownership of the new local reference. The handle is set before the
            // finish call, so the wrapper is bound to its Java object before the constructor
            // sequence completes.
            SetHandle(_o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached callback delegate, built the first time its handler getter runs and reused after
        /// that.
        /// </summary>
        static Delegate? cb_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_I;
        #pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the first Get overload, so the runtime can fetch the
        /// delegate when it binds the Java method to managed code.
        /// </summary>
        static Delegate GetGet_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_IHandler()
        {
            // JNINativeWrapper.CreateDelegate wraps the callback so a managed exception is handed
            // to Java instead of crossing the JNI boundary unhandled.
            if (cb_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_I == null)
                cb_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLLI_L)n_Get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_I);
            return cb_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_I;
        }

        /// <summary>
        /// Entry point when Java calls get on a managed subclass. Every object argument arrives as
        /// a raw handle, and requestType arrives as a plain int.
        /// </summary>
        static IntPtr n_Get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_I(IntPtr jnienv, IntPtr native__this, IntPtr native_userAgent, IntPtr native_queryParameters, IntPtr native_transferListener, IntPtr native_networkConfiguration, int requestType)
        {
            // Finds the managed wrapper bound to the Java receiver. The null-forgiving operator
            // assumes one is always registered.
            global::Com.Solralor.Android.Network.DefaultHttpDataSourceBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.DefaultHttpDataSourceBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer is used here and on the next three lines because the incoming handles
            // belong to Java's call frame, so the wrappers must not delete them.
            string? userAgent = JNIEnv.GetString(native_userAgent, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, string>? queryParameters = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native_queryParameters, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener? transferListener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener>(native_transferListener, JniHandleOwnership.DoNotTransfer);
            global::Com.Solralor.Android.Network.NetworkConfiguration? networkConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration>(native_networkConfiguration, JniHandleOwnership.DoNotTransfer);
            // Calling the virtual Get makes a managed override run. ToLocalJniHandle returns a
            // fresh local reference that becomes Java's return value.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Get(userAgent, queryParameters, transferListener, networkConfiguration, requestType));
            return __ret;
        }

        /// <summary>
        /// The IntDef attribute lists the Request constants that requestType is meant to hold, but
        /// the int is passed on without being checked.
        /// </summary>
        [Register("get", "(Ljava/lang/String;Ljava/util/Map;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/solralor/android/network/NetworkConfiguration;I)Lcom/google/android/exoplayer2/upstream/HttpDataSource;", "GetGet_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_IHandler")]
        public virtual unsafe global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSource? Get(string? userAgent, global::System.Collections.Generic.IDictionary<string, string>? queryParameters, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener? transferListener, global::Com.Solralor.Android.Network.NetworkConfiguration? networkConfiguration, [global::Android.Runtime.IntDefAttribute (Type = "Com.Solralor.Android.Network.Request", Fields = new[] { "DataTypeManifest", "DataTypeOther", "DataTypeSegment", "DataTypeDrmProvision", "DataTypeDrmLicense", "DataTypeDashCallback", "DataTypeDatagram", "DataTypeThumbnail" })] int requestType)
        {
            // The string and the map get new local references, so they are deleted in the finally
            // block once the call returns or throws.
            IntPtr native_userAgent = JNIEnv.NewString(userAgent);
            IntPtr native_queryParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(queryParameters);
            try {
                // Argument slots follow the order of the Java signature: user agent, query map,
                // listener, configuration, request type.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args [0] = new JniArgumentValue (native_userAgent);
                __args [1] = new JniArgumentValue (native_queryParameters);
                // A null argument becomes a null Java reference. Otherwise the wrapper's own
                // handle is borrowed without a new reference, so it is not deleted afterwards.
                __args [2] = new JniArgumentValue ((transferListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transferListener).Handle);
                __args [3] = new JniArgumentValue ((networkConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkConfiguration).Handle);
                __args [4] = new JniArgumentValue (requestType);
                // TransferLocalRef lets the returned wrapper take over the local reference Java
                // gave back, so that reference is not released twice.
                global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSource __retval = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSource>(_members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Ljava/lang/String;Ljava/util/Map;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/solralor/android/network/NetworkConfiguration;I)Lcom/google/android/exoplayer2/upstream/HttpDataSource;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
                return __retval;
            } finally {
                // Only the two references made at the start are deleted; the borrowed handles stay
                // owned by their wrappers.
                JNIEnv.DeleteLocalRef (native_userAgent);
                JNIEnv.DeleteLocalRef (native_queryParameters);
                // Keeps the managed wrappers reachable until the Java call has finished, so their
                // handles cannot be released while Java is still using them.
                GC.KeepAlive (queryParameters);
                GC.KeepAlive (transferListener);
                GC.KeepAlive (networkConfiguration);
            }
        }

        /// <summary>
        /// Cache for the callback of the overload that also takes an SSLSocketFactory, filled on
        /// first use like the one above.
        /// </summary>
        static Delegate? cb_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_;
        #pragma warning disable 0169
        /// <summary>
        /// Named in the second Get's Register attribute; the marshal type adds a trailing object
        /// slot after the int.
        /// </summary>
        static Delegate GetGet_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_Handler()
        {
            if (cb_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_ == null)
                cb_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLLIL_L)n_Get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_);
            return cb_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_;
        }

        /// <summary>
        /// Same path as the five-argument callback, with the socket factory handle arriving after
        /// requestType.
        /// </summary>
        static IntPtr n_Get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_(IntPtr jnienv, IntPtr native__this, IntPtr native_userAgent, IntPtr native_queryParameters, IntPtr native_transferListener, IntPtr native_networkConfiguration, int requestType, IntPtr native_sslSocketFactory)
        {
            global::Com.Solralor.Android.Network.DefaultHttpDataSourceBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.DefaultHttpDataSourceBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? userAgent = JNIEnv.GetString(native_userAgent, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, string>? queryParameters = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native_queryParameters, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener? transferListener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener>(native_transferListener, JniHandleOwnership.DoNotTransfer);
            global::Com.Solralor.Android.Network.NetworkConfiguration? networkConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration>(native_networkConfiguration, JniHandleOwnership.DoNotTransfer);
            // The factory handle is borrowed from Java's frame like the others, and a zero handle
            // yields null.
            global::Javax.Net.Ssl.SSLSocketFactory? sslSocketFactory = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLSocketFactory>(native_sslSocketFactory, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Get(userAgent, queryParameters, transferListener, networkConfiguration, requestType, sslSocketFactory));
            return __ret;
        }

        /// <summary>
        /// Same Java method name as the first overload, told apart only by the added
        /// SSLSocketFactory in its signature.
        /// </summary>
        [Register("get", "(Ljava/lang/String;Ljava/util/Map;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/solralor/android/network/NetworkConfiguration;ILjavax/net/ssl/SSLSocketFactory;)Lcom/google/android/exoplayer2/upstream/HttpDataSource;", "GetGet_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_Handler")]
        public virtual unsafe global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSource? Get(string? userAgent, global::System.Collections.Generic.IDictionary<string, string>? queryParameters, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener? transferListener, global::Com.Solralor.Android.Network.NetworkConfiguration? networkConfiguration, [global::Android.Runtime.IntDefAttribute (Type = "Com.Solralor.Android.Network.Request", Fields = new[] { "DataTypeManifest", "DataTypeOther", "DataTypeSegment", "DataTypeDrmProvision", "DataTypeDrmLicense", "DataTypeDashCallback", "DataTypeDatagram", "DataTypeThumbnail" })] int requestType, global::Javax.Net.Ssl.SSLSocketFactory? sslSocketFactory)
        {
            IntPtr native_userAgent = JNIEnv.NewString(userAgent);
            IntPtr native_queryParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(queryParameters);
            try {
                // Six slots this time, with the socket factory last, matching the Java parameter
                // order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args [0] = new JniArgumentValue (native_userAgent);
                __args [1] = new JniArgumentValue (native_queryParameters);
                __args [2] = new JniArgumentValue ((transferListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transferListener).Handle);
                __args [3] = new JniArgumentValue ((networkConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkConfiguration).Handle);
                __args [4] = new JniArgumentValue (requestType);
                // The factory is passed as a borrowed handle, or as a null reference when no
                // factory is given.
                __args [5] = new JniArgumentValue ((sslSocketFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sslSocketFactory).Handle);
                global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSource __retval = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSource>(_members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Ljava/lang/String;Ljava/util/Map;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/solralor/android/network/NetworkConfiguration;ILjavax/net/ssl/SSLSocketFactory;)Lcom/google/android/exoplayer2/upstream/HttpDataSource;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
                return __retval;
            } finally {
                // As in the first overload, only the locally created string and map references are
                // freed here.
                JNIEnv.DeleteLocalRef (native_userAgent);
                JNIEnv.DeleteLocalRef (native_queryParameters);
                GC.KeepAlive (queryParameters);
                GC.KeepAlive (transferListener);
                GC.KeepAlive (networkConfiguration);
                // The socket factory is kept alive through the call as well, since Java holds only
                // its borrowed handle.
                GC.KeepAlive (sslSocketFactory);
            }
        }

    }
}
