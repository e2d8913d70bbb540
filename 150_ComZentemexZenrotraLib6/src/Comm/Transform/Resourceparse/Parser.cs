/*
 * Exposes a Java abstract parser class to .NET through JNI and lets .NET subclasses override its
 * members so that Java calls reach them. Managed calls to the properties and methods go to Java
 * through the shared _members table. Java calls into managed overrides come through static n_
 * callbacks, whose wrapping delegates are built lazily by the Get...Handler methods named in the
 * Register attributes and cached in static fields. Listener objects cross the boundary as the
 * nested interface: an invoker wraps a Java implementation, and an implementor backs the
 * ParserTransform event by registering with AddParserTransformListener. Strings and lists are
 * passed as JNI local references, which are released after each call.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;

namespace Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']"
    [global::Android.Runtime.Register("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/Parser", DoNotGenerateAcw=true)]
    public abstract class Parser : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached callback delegates, one for each Java-overridable member. Each starts null, is
        /// set on the first call to its Get...Handler method, and is then returned on every later
        /// request. The suffix encodes the JNI signature, so overloads would get distinct fields.
        /// </summary>
        static Delegate? cb_getLastManifest;
        static Delegate? cb_setLastManifest_Ljava_lang_String_;
        static Delegate? cb_getListeners;
        static Delegate? cb_setListeners_Ljava_util_ArrayList_;
        static Delegate? cb_getRealResource;
        static Delegate? cb_setRealResource_Ljava_lang_String_;
        static Delegate? cb_getTransportFormat;
        static Delegate? cb_setTransportFormat_Ljava_lang_String_;
        static Delegate? cb_addParserTransformListener_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_Parser_ParserTransformListener_;
        static Delegate? cb_done;
        static Delegate? cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate? cb_removeParserTransformListener_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_Parser_ParserTransformListener_;
        static Delegate? cb_shouldExecute_Ljava_lang_String_;
        /// <summary>
        /// Held weakly so that this field alone does not keep the listener implementor alive. Every
        /// ParserTransform add and remove passes it by ref to EventHelper, so all subscribers share
        /// one implementor while it lives.
        /// </summary>
        WeakReference? weak_implementor_AddParserTransformListener;
#pragma warning restore CS0169
        /// <summary>
        /// The single binding table for the Java class named here. Every instance call, static call
        /// and constructor in this class goes through it, and the class handle and managed peer
        /// type are read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/Parser", typeof (Parser));

        /// <summary>
        /// Abstract, so a managed subclass must implement it. When Java calls parse on such an
        /// object, the runtime reaches the override through the handler method named in the
        /// attribute, which is n_Parse_... below.
        /// </summary>
        [Register ("parse", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetParse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract void Parse (string? resource, string? parentResource, string? lastManifest);

        /// <summary>
        /// Handle of the bound Java class, taken from the cached peer type rather than looked up on
        /// each access.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Lets the runtime and the base class find this binding's member table for invocations
            // on this instance.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Java class that marks where this binding level sits in the hierarchy; it is the same
            // handle that class_ref returns.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed counterpart of ThresholdClass: the type registered with _members, which is
            // Parser itself.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists. transfer states whether
        /// the wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected Parser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']/constructor[@name='Parser' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Parser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the peer was already attached, for example when Java created
            // the object first. Creating a second Java instance here would orphan the first.
            if (Handle != IntPtr.Zero)
                return;

            // Passes the runtime type, not typeof(Parser), so that a managed subclass is created
            // as its own Java type and its overrides can be reached from Java.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Takes ownership of the local reference returned by the create step, so the peer
            // keeps the Java object after this JNI frame ends.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the object that is now attached to this
            // peer.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Returns the cached delegate, or builds it the first time.
        /// JNINativeWrapper.CreateDelegate wraps n_GetLastManifest so that exceptions are handled
        /// at the JNI boundary.
        /// </summary>
        static Delegate GetGetLastManifestHandler ()
        {
            if (cb_getLastManifest is null)
                cb_getLastManifest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastManifest);
            return cb_getLastManifest;
        }

        /// <summary>
        /// Java-to-managed path for getLastManifest. It resolves the managed peer of the receiving
        /// object, reads the possibly overridden LastManifest property, and returns a new Java
        /// string reference to the caller.
        /// </summary>
        static IntPtr n_GetLastManifest (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the caller still owns native__this. The null-forgiving
            // operator assumes that a peer always exists for a Java object that is running this
            // callback.
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null property value becomes a zero handle, which Java sees as null.
            return JNIEnv.NewString (__this.LastManifest);
        }

        /// <summary>
        /// Same lazy caching as the other handler getters, for the setter callback.
        /// </summary>
        static Delegate GetSetLastManifest_Ljava_lang_String_Handler ()
        {
            if (cb_setLastManifest_Ljava_lang_String_ is null)
                cb_setLastManifest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastManifest_Ljava_lang_String_);
            return cb_setLastManifest_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setLastManifest. It copies the incoming Java string into a .NET
        /// string and assigns it through the virtual property, so a managed override of the setter
        /// runs.
        /// </summary>
        static void n_SetLastManifest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The caller keeps ownership of native_value; only the characters are copied. A zero
            // handle yields null.
            string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
            __this.LastManifest = value;
        }

        /// <summary>
        /// Virtual so that subclasses can intercept it. The base accessors do not store anything in
        /// .NET; they call the Java getter and setter each time.
        /// </summary>
        public virtual unsafe string? LastManifest {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']/method[@name='getLastManifest' and count(parameter)=0]"
            [Register ("getLastManifest", "()Ljava/lang/String;", "GetGetLastManifestHandler")]
            get {
                // The call returns a local reference. TransferLocalRef lets GetString convert it
                // and then release it, so nothing leaks per read.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLastManifest.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']/method[@name='setLastManifest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setLastManifest", "(Ljava/lang/String;)V", "GetSetLastManifest_Ljava_lang_String_Handler")]
            set {
                // Creates a Java string local reference for the argument. A null value becomes a
                // zero handle, so Java receives null.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // A single argument slot on the stack, so no heap allocation is made per call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setLastManifest.(Ljava/lang/String;)V", this, __args);
                } finally {
                    // Runs even when the Java call throws, so a failing setter does not leave the
                    // local reference allocated.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Lazily builds and caches the delegate for the getListeners callback.
        /// </summary>
        static Delegate GetGetListenersHandler ()
        {
            if (cb_getListeners is null)
                cb_getListeners = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetListeners);
            return cb_getListeners;
        }

        /// <summary>
        /// Java-to-managed path for getListeners. It asks the managed property for its list and
        /// converts it into a Java list reference for the caller.
        /// </summary>
        static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The result is a local reference, which the JNI caller takes over.
            return global::Android.Runtime.JavaList<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener>.ToLocalJniHandle (__this.Listeners);
        }

        /// <summary>
        /// Lazily builds and caches the delegate for the setListeners callback.
        /// </summary>
        static Delegate GetSetListeners_Ljava_util_ArrayList_Handler ()
        {
            if (cb_setListeners_Ljava_util_ArrayList_ is null)
                cb_setListeners_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListeners_Ljava_util_ArrayList_);
            return cb_setListeners_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Java-to-managed path for setListeners. It wraps the Java list passed in and hands it to
        /// the virtual property setter.
        /// </summary>
        static void n_SetListeners_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The caller keeps its reference to the list. The null-forgiving operator hides that a
            // null Java argument can give a null list here.
            global::System.Collections.Generic.IList<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener>? value = global::Android.Runtime.JavaList<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
            __this.Listeners = value;
        }

        /// <summary>
        /// Exposed as a generic IList even though the Java signature uses ArrayList; JavaList
        /// performs the conversion in both directions.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener>? Listeners {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']/method[@name='getListeners' and count(parameter)=0]"
            [Register ("getListeners", "()Ljava/util/ArrayList;", "GetGetListenersHandler")]
            get {
                // Wraps the returned Java list. TransferLocalRef hands the local reference to the
                // wrapper, so no separate delete is needed.
                return global::Android.Runtime.JavaList<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getListeners.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']/method[@name='setListeners' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
            [Register ("setListeners", "(Ljava/util/ArrayList;)V", "GetSetListeners_Ljava_util_ArrayList_Handler")]
            set {
                // Converts the managed list into a Java list local reference for the single
                // argument.
                IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setListeners.(Ljava/util/ArrayList;)V", this, __args);
                } finally {
                    // Releases the argument reference whether or not the call succeeded.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    // Keeps the managed list reachable until the Java call has returned, so a
                    // collection cannot release its Java side while Java is still reading it.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Lazily builds and caches the delegate for the getRealResource callback.
        /// </summary>
        static Delegate GetGetRealResourceHandler ()
        {
            if (cb_getRealResource is null)
                cb_getRealResource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRealResource);
            return cb_getRealResource;
        }

        /// <summary>
        /// Java-to-managed path for getRealResource: it reads the virtual property and returns it
        /// as a new Java string reference, or a zero handle for null.
        /// </summary>
        static IntPtr n_GetRealResource (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.RealResource);
        }

        /// <summary>
        /// Lazily builds and caches the delegate for the setRealResource callback.
        /// </summary>
        static Delegate GetSetRealResource_Ljava_lang_String_Handler ()
        {
            if (cb_setRealResource_Ljava_lang_String_ is null)
                cb_setRealResource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRealResource_Ljava_lang_String_);
            return cb_setRealResource_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setRealResource: it copies the Java string and assigns it
        /// through the virtual property.
        /// </summary>
        static void n_SetRealResource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
            __this.RealResource = value;
        }

        /// <summary>
        /// Works like LastManifest: each get and set is a call to the matching Java accessor, with
        /// no .NET-side storage.
        /// </summary>
        public virtual unsafe string? RealResource {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']/method[@name='getRealResource' and count(parameter)=0]"
            [Register ("getRealResource", "()Ljava/lang/String;", "GetGetRealResourceHandler")]
            get {
                // The local reference returned by the call is released by GetString once the
                // string has been copied.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRealResource.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']/method[@name='setRealResource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setRealResource", "(Ljava/lang/String;)V", "GetSetRealResource_Ljava_lang_String_Handler")]
            set {
                // The argument reference must be released after the call; the finally below does
                // this.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setRealResource.(Ljava/lang/String;)V", this, __args);
                } finally {
                    // Runs even if the Java setter throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Lazily builds and caches the delegate for the getTransportFormat callback.
        /// </summary>
        static Delegate GetGetTransportFormatHandler ()
        {
            if (cb_getTransportFormat is null)
                cb_getTransportFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransportFormat);
            return cb_getTransportFormat;
        }

        /// <summary>
        /// Java-to-managed path for getTransportFormat: it reads the virtual property and returns a
        /// new Java string reference.
        /// </summary>
        static IntPtr n_GetTransportFormat (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.TransportFormat);
        }

        /// <summary>
        /// Lazily builds and caches the delegate for the setTransportFormat callback.
        /// </summary>
        static Delegate GetSetTransportFormat_Ljava_lang_String_Handler ()
        {
            if (cb_setTransportFormat_Ljava_lang_String_ is null)
                cb_setTransportFormat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTransportFormat_Ljava_lang_String_);
            return cb_setTransportFormat_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setTransportFormat: it copies the Java string and assigns it
        /// through the virtual property.
        /// </summary>
        static void n_SetTransportFormat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
            __this.TransportFormat = value;
        }

        /// <summary>
        /// Another string property forwarded to its Java getter and setter, with the same reference
        /// handling as LastManifest.
        /// </summary>
        public virtual unsafe string? TransportFormat {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']/method[@name='getTransportFormat' and count(parameter)=0]"
            [Register ("getTransportFormat", "()Ljava/lang/String;", "GetGetTransportFormatHandler")]
            get {
                // The returned local reference is converted and released in one step.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTransportFormat.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']/method[@name='setTransportFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setTransportFormat", "(Ljava/lang/String;)V", "GetSetTransportFormat_Ljava_lang_String_Handler")]
            set {
                // Creates the argument reference, which the finally below releases.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setTransportFormat.(Ljava/lang/String;)V", this, __args);
                } finally {
                    // Runs even if the Java setter throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Lazily builds and caches the delegate for the addParserTransformListener callback.
        /// </summary>
        static Delegate GetAddParserTransformListener_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_Parser_ParserTransformListener_Handler ()
        {
            if (cb_addParserTransformListener_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_Parser_ParserTransformListener_ is null)
                cb_addParserTransformListener_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_Parser_ParserTransformListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddParserTransformListener_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_Parser_ParserTransformListener_);
            return cb_addParserTransformListener_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_Parser_ParserTransformListener_;
        }

        /// <summary>
        /// Java-to-managed path for addParserTransformListener. It resolves the parser peer and the
        /// listener, then calls the virtual method so a managed override can see the registration.
        /// </summary>
        static void n_AddParserTransformListener_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_Parser_ParserTransformListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A zero listener handle gives null. A Java listener without a managed peer is wrapped
            // in an IParserTransformListenerInvoker, as the interface's Register attribute names
            // it.
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.AddParserTransformListener (listener);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']/method[@name='addParserTransformListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.Parser.ParserTransformListener']]"
        [Register ("addParserTransformListener", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/Parser$ParserTransformListener;)V", "GetAddParserTransformListener_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_Parser_ParserTransformListener_Handler")]
        public virtual unsafe void AddParserTransformListener (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener? listener)
        {
            // A null listener is passed to Java as a zero handle. A non-null listener must be a
            // Java.Lang.Object; any other implementation makes the cast throw InvalidCastException
            // before Java is called.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addParserTransformListener.(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/Parser$ParserTransformListener;)V", this, __args);
            } finally {
                // Keeps the listener's managed object alive until Java has received and stored its
                // reference.
                GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Lazily builds and caches the delegate for the done callback.
        /// </summary>
        static Delegate GetDoneHandler ()
        {
            if (cb_done is null)
                cb_done = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Done);
            return cb_done;
        }

        /// <summary>
        /// Java-to-managed path for done: it resolves the peer and calls the virtual Done so a
        /// managed override runs.
        /// </summary>
        static void n_Done (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Done ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']/method[@name='done' and count(parameter)=0]"
        [Register ("done", "()V", "GetDoneHandler")]
        public virtual unsafe void Done ()
        {
            // The base implementation only forwards to the Java method.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("done.()V", this, null);
        }

        /// <summary>
        /// Lazily builds and caches the delegate for the parse callback, which reaches the abstract
        /// Parse.
        /// </summary>
        static Delegate GetParse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
                cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for parse. It copies the three Java strings, each zero handle
        /// becoming null, and calls the subclass's Parse implementation with them in the same
        /// order.
        /// </summary>
        static void n_Parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resource, IntPtr native_parentResource, IntPtr native_lastManifest)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? resource = JNIEnv.GetString (native_resource, JniHandleOwnership.DoNotTransfer);
            string? parentResource = JNIEnv.GetString (native_parentResource, JniHandleOwnership.DoNotTransfer);
            string? lastManifest = JNIEnv.GetString (native_lastManifest, JniHandleOwnership.DoNotTransfer);
            __this.Parse (resource, parentResource, lastManifest);
        }

        /// <summary>
        /// Lazily builds and caches the delegate for the removeParserTransformListener callback,
        /// whose JNI signature returns a boolean.
        /// </summary>
        static Delegate GetRemoveParserTransformListener_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_Parser_ParserTransformListener_Handler ()
        {
            if (cb_removeParserTransformListener_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_Parser_ParserTransformListener_ is null)
                cb_removeParserTransformListener_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_Parser_ParserTransformListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveParserTransformListener_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_Parser_ParserTransformListener_);
            return cb_removeParserTransformListener_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_Parser_ParserTransformListener_;
        }

        /// <summary>
        /// Java-to-managed path for removeParserTransformListener. It resolves both objects and
        /// returns the override's result to Java.
        /// </summary>
        static bool n_RemoveParserTransformListener_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_Parser_ParserTransformListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.RemoveParserTransformListener (listener);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']/method[@name='removeParserTransformListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.Parser.ParserTransformListener']]"
        [Register ("removeParserTransformListener", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/Parser$ParserTransformListener;)Z", "GetRemoveParserTransformListener_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_Parser_ParserTransformListener_Handler")]
        public virtual unsafe bool RemoveParserTransformListener (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener? listener)
        {
            // Builds the single listener argument as in AddParserTransformListener, with a zero
            // handle standing for null.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // The boolean comes from Java; the finally still runs after this return.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeParserTransformListener.(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/Parser$ParserTransformListener;)Z", this, __args);
            } finally {
                // Keeps the listener alive until the Java call has finished with its reference.
                GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Lazily builds and caches the delegate for the shouldExecute callback.
        /// </summary>
        static Delegate GetShouldExecute_Ljava_lang_String_Handler ()
        {
            if (cb_shouldExecute_Ljava_lang_String_ is null)
                cb_shouldExecute_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ShouldExecute_Ljava_lang_String_);
            return cb_shouldExecute_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for shouldExecute. It copies the string argument and returns the
        /// virtual method's decision to Java.
        /// </summary>
        static bool n_ShouldExecute_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastManifest)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? lastManifest = JNIEnv.GetString (native_lastManifest, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.ShouldExecute (lastManifest);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']/method[@name='shouldExecute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("shouldExecute", "(Ljava/lang/String;)Z", "GetShouldExecute_Ljava_lang_String_Handler")]
        public virtual unsafe bool ShouldExecute (string? lastManifest)
        {
            // A null argument becomes a zero handle, so Java receives null.
            IntPtr native_lastManifest = JNIEnv.NewString (lastManifest);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_lastManifest);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("shouldExecute.(Ljava/lang/String;)Z", this, __args);
            } finally {
                // Releases the argument reference even if the call throws or returns early.
                JNIEnv.DeleteLocalRef (native_lastManifest);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']/method[@name='parse$default' and count(parameter)=6 and parameter[1][@type='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.Parser'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.Object']]"
        [Register ("parse$default", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/Parser;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/Object;)V", "")]
        public static unsafe void Parse (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser? p0, string? p1, string? p2, string? p3, int p4, global::Java.Lang.Object? p5)
        {
            // Three string references are created for the Java call and all released in the
            // finally below.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            try {
                // Six argument slots, in the order of the JNI signature: parser, three strings, an
                // int and an object.
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                // The target parser is passed as a plain argument because this is a static Java
                // method; null becomes a zero handle.
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                __args [3] = new JniArgumentValue (native_p3);
                // The int is passed through unchanged, with no range check on the .NET side.
                __args [4] = new JniArgumentValue (p4);
                __args [5] = new JniArgumentValue (((global::Java.Lang.Object?) p5)?.Handle ?? IntPtr.Zero);
                // A static call, so no receiver object is passed; the target parser travels in
                // slot 0.
                _members.StaticMethods.InvokeVoidMethod ("parse$default.(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/Parser;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/Object;)V", __args);
            } finally {
                // Releases the three string references whether or not the call succeeded.
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
                JNIEnv.DeleteLocalRef (native_p3);
                // Keeps both object arguments alive until Java has returned.
                GC.KeepAlive (p0);
                GC.KeepAlive (p5);
            }
        }

        /// <summary>
        /// Lets .NET code subscribe with ordinary event syntax instead of implementing the listener
        /// interface; subscriptions go through one shared implementor object.
        /// </summary>
        public event EventHandler<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.ParserTransformEventArgs> ParserTransform {
            add {
                // EventHelper reuses the implementor held in the weak reference if it is still
                // alive. Otherwise it creates one through the factory and registers it with
                // AddParserTransformListener. The last lambda then adds the new handler to the
                // implementor.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener, global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListenerImplementor>(
                        ref weak_implementor_AddParserTransformListener,
                        __CreateIParserTransformListenerImplementor,
                        AddParserTransformListener,
                        __h => __h.Handler += value);
            }
            // Unsubscribing mirrors add: the handler is removed from the implementor first.
            remove {
                // __IsEmpty tells EventHelper when no handlers remain. The implementor is then
                // unregistered from the Java parser through RemoveParserTransformListener, and the
                // weak reference is cleared.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener, global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListenerImplementor>(
                        ref weak_implementor_AddParserTransformListener,
                        global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListenerImplementor.__IsEmpty,
                        __v => RemoveParserTransformListener (__v),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory for the event's implementor. It passes this parser as the sender that event
        /// handlers will receive.
        /// </summary>
        global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListenerImplementor __CreateIParserTransformListenerImplementor ()
        {
            return new global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListenerImplementor (this);
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']/interface[@name='ParserTransformListener']"
        [Register ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/Parser$ParserTransformListener", "", "Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser/IParserTransformListenerInvoker")]
        public interface IParserTransformListener : IJavaObject, IDisposable, IJavaPeerable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='Parser']/interface[@name='ParserTransformListener']/method[@name='onParserTransformDone' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("onParserTransformDone", "(Ljava/lang/String;)V", "GetOnParserTransformDone_Ljava_lang_String_Handler:Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser/IParserTransformListenerInvoker, ZenroTra.Bindings")]
            void OnParserTransformDone (string? parsedResource);
        }

        /// <summary>
        /// Wraps a Java object that implements the listener interface but has no managed peer, so
        /// .NET code can call it as an IParserTransformListener.
        /// </summary>
        [global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/Parser$ParserTransformListener", DoNotGenerateAcw=true)]
        internal class IParserTransformListenerInvoker : global::Java.Lang.Object, IParserTransformListener {
            /// <summary>
            /// Binding table for the Java interface type. It is used to validate handles and to
            /// report JniPeerMembers for this wrapper.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/Parser$ParserTransformListener", typeof (IParserTransformListenerInvoker));

            /// <summary>
            /// Global reference to the concrete Java class of the wrapped object, set in the
            /// constructor and released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Handle of the interface type itself, used only to check that a handle implements it.
            /// </summary>
            static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // Unlike Parser, this returns the concrete class of the wrapped object rather than
                // the bound type.
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Returns the existing managed peer for a handle if there is one, or a wrapper for it;
            /// transfer decides who owns the given reference afterwards.
            /// </summary>
            public static global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener> (handle, transfer);
            }

            /// <summary>
            /// Runs as the base constructor argument, so a handle of the wrong type is rejected
            /// before any wrapper state is set up.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                // The exception message names the object's actual Java class and the expected
                // interface, to help diagnose a bad cast.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.zentemex.zenrotra.lib6.comm.transform.resourceparse.Parser.ParserTransformListener"));
                return handle;
            }

            /// <summary>
            /// Releases the class reference before base cleanup.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                // Zeroing the field makes repeated Dispose calls skip the delete, so the same
                // global reference is never released twice.
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate has already confirmed that the handle implements the interface by the time
            /// this body runs.
            /// </summary>
            public IParserTransformListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference that is valid only in the current JNI
                // frame.
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                // Promotes it to a global reference so it stays valid for the lifetime of this
                // wrapper and can be used for method lookup on any later call.
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                // The local reference is no longer needed once the global one exists.
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached delegate for Java calls to onParserTransformDone on managed implementations;
            /// it is set on first request by the getter below.
            /// </summary>
            static Delegate? cb_onParserTransformDone_Ljava_lang_String_;

            /// <summary>
            /// Named in the interface method's Register attribute, so the runtime uses it to hook
            /// managed implementations into Java.
            /// </summary>
            static Delegate GetOnParserTransformDone_Ljava_lang_String_Handler ()
            {
                if (cb_onParserTransformDone_Ljava_lang_String_ is null)
                    cb_onParserTransformDone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnParserTransformDone_Ljava_lang_String_);
                return cb_onParserTransformDone_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed path for onParserTransformDone. It resolves the managed listener,
            /// copies the string, and calls its implementation.
            /// </summary>
            static void n_OnParserTransformDone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parsedResource)
            {
                global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? parsedResource = JNIEnv.GetString (native_parsedResource, JniHandleOwnership.DoNotTransfer);
                __this.OnParserTransformDone (parsedResource);
            }

            /// <summary>
            /// Method ID cached for each wrapper instance. It is looked up against that object's
            /// own class on the first call.
            /// </summary>
            IntPtr id_onParserTransformDone_Ljava_lang_String_;
            public unsafe void OnParserTransformDone (string? parsedResource)
            {
                // Resolved once per wrapper; later calls reuse the stored ID.
                if (id_onParserTransformDone_Ljava_lang_String_ == IntPtr.Zero)
                    id_onParserTransformDone_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onParserTransformDone", "(Ljava/lang/String;)V");
                // A null value becomes a zero handle, so Java receives null.
                IntPtr native_parsedResource = JNIEnv.NewString (parsedResource);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_parsedResource);
                // Calls straight through JNI with the cached method ID rather than through
                // _members.
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onParserTransformDone_Ljava_lang_String_, __args);
                // Releases the argument reference after the call returns.
                JNIEnv.DeleteLocalRef (native_parsedResource);
            }
        }

        /// <summary>
        /// Carries the string from an onParserTransformDone callback to ParserTransform
        /// subscribers.
        /// </summary>
        public class ParserTransformEventArgs : global::System.EventArgs {
            public ParserTransformEventArgs (string? parsedResource)
            {
                this.parsedResource = parsedResource;
            }

            /// <summary>
            /// Read-only; the value is fixed when the object is created.
            /// </summary>
            public string? ParsedResource {
                get { return parsedResource; }
            }

            string? parsedResource;
        }

        /// <summary>
        /// The listener object behind the ParserTransform event. Its Register attribute gives it
        /// its own Java type name, so Java can call it as a ParserTransformListener.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/zentemex/zenrotra/lib6/comm/transform/resourceparse/Parser_ParserTransformListenerImplementor")]
        internal sealed class IParserTransformListenerImplementor : global::Java.Lang.Object, IParserTransformListener {

            /// <summary>
            /// The object named as sender in event callbacks; the factory in Parser passes that
            /// Parser.
            /// </summary>
            object sender;

            /// <summary>
            /// Multicast delegate of all current subscribers. It is null when there are none, which
            /// __IsEmpty checks.
            /// </summary>
            public EventHandler<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.ParserTransformEventArgs>? Handler;

            public unsafe IParserTransformListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creating a Java object if a handle is already attached.
                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;

                // Creates the matching Java instance for this type and attaches it, as in the
                // Parser constructor.
                var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
                // Stored only after the Java object exists; OnParserTransformDone passes it to
                // each handler.
                this.sender = sender;
            }

            /// <summary>
            /// Called from Java when a transform finishes. It turns the callback into a
            /// ParserTransform event with the parsed resource string.
            /// </summary>
            public void OnParserTransformDone (string? parsedResource)
            {
                // Copies the delegate to a local first, so a handler removed between the null
                // check and the call cannot cause a null dereference.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.ParserTransformEventArgs (parsedResource));
            }

            /// <summary>
            /// Used by the event's remove accessor to decide when to unregister the implementor
            /// from Java.
            /// </summary>
            internal static bool __IsEmpty (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser.IParserTransformListenerImplementor value)
            {
                return value.Handler == null;
            }
        }
    }
}
