/*
 * Connects a Java listener interface that has two willSendRequest overloads (one taking a list of
 * JSON objects, one taking a string map) to .NET, and supplies a Java-callable implementor for it.
 * The implementor creates its Java peer when constructed and keeps a sender object. When Java
 * calls the list overload, it raises WillSendRequestHandler with that sender and the arguments
 * wrapped in WillSendRequestEventArgs. The map overload instead calls the Java method on this
 * object's own handle through JNI.
 */
using Android.Runtime;
using Java.Interop;
using Org.Json;
using System;
using System.Collections.Generic;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin
{
    [Register("com/zentemex/zenrotra/lib6/plugin/Plugin", DoNotGenerateAcw = true)]
    public partial class Plugin : Java.Lang.Object
    {
        // Metadata.xml XPath interface reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/interface[@name='Plugin.WillSendRequestListener']"
        [Register("mono/com/zentemex/zenrotra/lib6/plugin/Plugin_WillSendRequestListenerImplementor")]
        internal sealed partial class IWillSendRequestListenerImplementor : Java.Lang.Object, IWillSendRequestListener
        {
            /// <summary>
            /// Passed as the sender argument of every raised event; it may be null.
            /// </summary>
            object? sender;
            /// <summary>
            /// Only the list overload invokes this handler; while it is null, that overload does
            /// nothing.
            /// </summary>
            public EventHandler<WillSendRequestEventArgs>? WillSendRequestHandler;
            /// <summary>
            /// The Java peer is allocated with the no-argument constructor signature "()V".
            /// TransferLocalRef hands ownership of the returned local reference to this wrapper.
            /// </summary>
            public IWillSendRequestListenerImplementor(object? sender) : base(
                JNIEnv.StartCreateInstance("mono/com/zentemex/zenrotra/lib6/plugin/Plugin_WillSendRequestListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
            {
                // Runs the Java constructor on the handle allocated in the base call, so it must
                // come before any other use of Handle. The sender is stored only after this.
                JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
                this.sender = sender;
            }

            public void WillSendRequest(string? p0, global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin? p1, global::System.Collections.Generic.IList<global::Org.Json.JSONObject>? p2)
            {
                // Copies the delegate to a local first, so a handler removed between the null
                // check and the call cannot cause a call on null.
                var __h = WillSendRequestHandler;
                if (__h != null)
                    __h(sender, new WillSendRequestEventArgs(p0, p1, p2));
            }

            /// <summary>
            /// JNI method ID for the map overload. It stays zero until the first call, then it is
            /// cached.
            /// </summary>
            IntPtr id_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_Map_;
            public unsafe void WillSendRequest(string? p0, global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin? p1, global::System.Collections.Generic.IDictionary<string, string>? p2)
            {
                // Looks up the ID once, from class_ref, using the exact Java signature of the map
                // overload.
                if (id_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_Map_ == IntPtr.Zero)
                    id_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "willSendRequest", "(Ljava/lang/String;Lcom/zentemex/zenrotra/lib6/plugin/Plugin;Ljava/util/Map;)V");
                // Creates local JNI references for the string and the dictionary. A null argument
                // becomes a null reference.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle(p2);
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_p0);
                // p1 already has a Java handle owned by its wrapper, so it is passed directly, or
                // zero if p1 is null.
                __args[1] = new JValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JValue(native_p2);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_Map_, __args);
                // Only the two references created in this method are freed here. p1's handle stays
                // with its owner.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p2);
            }

            /// <summary>
            /// Returns true when no handler is subscribed to this implementor.
            /// </summary>
            internal static bool __IsEmpty(IWillSendRequestListenerImplementor value)
            {
                return value.WillSendRequestHandler == null && value.WillSendRequestHandler == null;
            }
        }

        [global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener", "", "Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin/IWillSendRequestListenerInvoker")]
        public partial interface IWillSendRequestListener : IJavaObject, IJavaPeerable {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/interface[@name='Plugin.WillSendRequestListener']/method[@name='willSendRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zentemex.zenrotra.lib6.plugin.Plugin'] and parameter[3][@type='java.util.ArrayList']]"
            [global::Android.Runtime.Register ("willSendRequest", "(Ljava/lang/String;Lcom/zentemex/zenrotra/lib6/plugin/Plugin;Ljava/util/ArrayList;)V", "GetWillSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_ArrayList_Handler:Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin/IWillSendRequestListenerInvoker, ZenroTra.Bindings")] 
            void WillSendRequest (string? p0, global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin? p1, global::System.Collections.Generic.IList<global::Org.Json.JSONObject>? p2);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/interface[@name='Plugin.WillSendRequestListener']/method[@name='willSendRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zentemex.zenrotra.lib6.plugin.Plugin'] and parameter[3][@type='java.util.Map']]"
            [global::Android.Runtime.Register ("willSendRequest", "(Ljava/lang/String;Lcom/zentemex/zenrotra/lib6/plugin/Plugin;Ljava/util/Map;)V", "GetWillSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_Map_Handler:Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin/IWillSendRequestListenerInvoker, ZenroTra.Bindings")] 
            void WillSendRequest (string? p0, global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin? p1, global::System.Collections.Generic.IDictionary<string, string>? p2);
        }
    }
}
