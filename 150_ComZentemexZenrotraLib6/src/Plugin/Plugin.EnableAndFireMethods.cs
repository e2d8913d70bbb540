/*
 * Exposes a Java plugin object's listener registration, enable/disable switches, lifecycle event
 * firing, communication setup and a Context-based lookup to managed code over JNI, and lets Java
 * reach managed overrides of those same methods. Most Java methods here have three pieces. A
 * public virtual method packs its arguments into JNI values and invokes the Java method through
 * _members, keyed by a name-plus-signature string. A static n_ callback is entered from Java; it
 * resolves the managed peer and arguments and calls that virtual method. A Get...Handler
 * connector, named in the Register attribute, builds that callback's delegate on first use and
 * caches it in a static cb_ field. JNI local references created for arguments are deleted in
 * finally blocks, and managed wrappers passed by handle are kept alive until the Java call
 * returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using Com.Zentemex.Zenrotra.Lib6.Comm.Transform;
using Com.Zentemex.Zenrotra.Lib6.Infinity;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin
{
	public partial class Plugin : global::Java.Lang.Object {

		/// <summary>
		/// Java enters here when a managed subclass overrides this method. DoNotTransfer leaves the
		/// incoming references owned by the JVM for the duration of the native call. The ! asserts
		/// that the receiver resolves to a Plugin peer, while a null Java listener simply becomes a
		/// null managed listener.
		/// </summary>
		static void n_AddOnWillSendSessionStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed override runs if one exists; otherwise it lands in
			// the wrapper below and is forwarded to Java.
			__this.AddOnWillSendSessionStopListener (listener);
		}

		/// <summary>
		/// A null listener is sent to Java as a null reference. A non-null listener must derive
		/// from Java.Lang.Object, or the cast below throws InvalidCastException before any JNI call
		/// is made.
		/// </summary>
		[global::Android.Runtime.Register ("addOnWillSendSessionStopListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendSessionStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendSessionStopListener (Plugin.IWillSendRequestListener? listener)
		{
			// This string is the key _members uses to look up and cache the Java method ID, so it
			// must match the Java name and JNI signature exactly; a mismatch fails only when the
			// method is called.
			const string __id = "addOnWillSendSessionStopListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				// stackalloc gives a one-slot argument block that lives only for this call and
				// must not be stored beyond it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// When this is a managed subclass, the runtime calls the Java implementation
				// non-virtually, so a base call made from an override does not re-enter that
				// override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper reachable until Java returns, so its finalizer cannot
				// release the handle that was copied into __args while the call is still running.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Builds the callback delegate once and caches it in the static field.
		/// JNINativeWrapper.CreateDelegate wraps n_AddOnWillSendStartListener so that managed
		/// exceptions are handled by the runtime at the JNI boundary.
		/// </summary>
		static Delegate GetAddOnWillSendStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// Every call after the first returns the cached delegate, so no new wrapper is built.
			if (cb_addOnWillSendStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_addOnWillSendStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddOnWillSendStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_));
			return cb_addOnWillSendStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// Follows the same shape as the session-stop callback: the receiver is resolved to its
		/// peer, the listener is resolved or left null, and the virtual method is called.
		/// </summary>
		static void n_AddOnWillSendStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddOnWillSendStartListener (listener);
		}

		/// <summary>
		/// The marshaling matches the session-stop registration. Only __id and the connector name
		/// differ, and both must agree with this Java method.
		/// </summary>
		[global::Android.Runtime.Register ("addOnWillSendStartListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendStartListener (Plugin.IWillSendRequestListener? listener)
		{
			const string __id = "addOnWillSendStartListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle is read from the existing wrapper rather than from a new local
				// reference, so there is nothing to delete afterwards; only KeepAlive is needed.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// This delegate type must match the callback's parameter list (jnienv, native__this,
		/// native_listener) and its void return.
		/// </summary>
		static Delegate GetAddOnWillSendStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			if (cb_addOnWillSendStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_addOnWillSendStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddOnWillSendStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_));
			return cb_addOnWillSendStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// Runs when Java dispatches addOnWillSendStopListener to a managed override.
		/// </summary>
		static void n_AddOnWillSendStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddOnWillSendStopListener (listener);
		}

		/// <summary>
		/// Registers a stop listener in the same way as the other WillSendRequestListener
		/// registrations. A null listener reaches Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("addOnWillSendStopListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendStopListener (Plugin.IWillSendRequestListener? listener)
		{
			const string __id = "addOnWillSendStopListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback for the video-event listener registration.
		/// </summary>
		static Delegate GetAddOnWillSendVideoEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			if (cb_addOnWillSendVideoEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_addOnWillSendVideoEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddOnWillSendVideoEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_));
			return cb_addOnWillSendVideoEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// Resolves the receiver and the listener without taking ownership of their references,
		/// then calls the virtual method.
		/// </summary>
		static void n_AddOnWillSendVideoEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddOnWillSendVideoEventListener (listener);
		}

		/// <summary>
		/// Registers the listener for video events, using the same single-argument marshaling and
		/// KeepAlive as the other listener methods.
		/// </summary>
		[global::Android.Runtime.Register ("addOnWillSendVideoEventListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendVideoEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendVideoEventListener (Plugin.IWillSendRequestListener? listener)
		{
			const string __id = "addOnWillSendVideoEventListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Uses a delegate type for callbacks that receive only the environment and the receiver
		/// and return void.
		/// </summary>
		static Delegate GetDisableHandler ()
		{
			if (cb_disable == null)
				cb_disable = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Disable));
			return cb_disable;
		}

		/// <summary>
		/// Called from Java for disable(); it resolves the peer and calls the virtual method.
		/// </summary>
		static void n_Disable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Disable ();
		}

		/// <summary>
		/// Calls disable() on the Java object. The Java method takes no arguments, so null is
		/// passed in place of an argument block.
		/// </summary>
		[global::Android.Runtime.Register ("disable", "()V", "GetDisableHandler")]
		public virtual unsafe void Disable ()
		{
			const string __id = "disable.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Lazily builds and caches the enable() callback delegate.
		/// </summary>
		static Delegate GetEnableHandler ()
		{
			if (cb_enable == null)
				cb_enable = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Enable));
			return cb_enable;
		}

		/// <summary>
		/// Called from Java for enable(); it resolves the peer and calls the virtual method.
		/// </summary>
		static void n_Enable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Enable ();
		}

		/// <summary>
		/// Calls enable() on the Java object, with no arguments to marshal or release.
		/// </summary>
		[global::Android.Runtime.Register ("enable", "()V", "GetEnableHandler")]
		public virtual unsafe void Enable ()
		{
			const string __id = "enable.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The delegate type here carries three object handles after the environment and receiver,
		/// matching the three string parameters of the callback.
		/// </summary>
		static Delegate GetFireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_fireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_fireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_FireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_fireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each Java string is copied into a managed string, and a null reference yields null.
		/// DoNotTransfer leaves all three references to the JVM.
		/// </summary>
		static void n_FireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_code, IntPtr native_msg, IntPtr native_errorMetadata)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			var msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			var errorMetadata = JNIEnv.GetString (native_errorMetadata, JniHandleOwnership.DoNotTransfer);
			__this.FireError (code, msg, errorMetadata);
		}

		/// <summary>
		/// Fires an error with code, message and metadata strings. Each argument becomes a new
		/// local Java string, and a null argument becomes IntPtr.Zero, which Java receives as null.
		/// </summary>
		[global::Android.Runtime.Register ("fireError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetFireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void FireError (string? code, string? msg, string? errorMetadata)
		{
			const string __id = "fireError.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_code = JNIEnv.NewString (code);
			IntPtr native_msg = JNIEnv.NewString (msg);
			IntPtr native_errorMetadata = JNIEnv.NewString (errorMetadata);
			try {
				// The three slots follow the Java parameter order code, msg, errorMetadata;
				// reordering them would silently swap the values Java sees.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_code);
				__args [1] = new JniArgumentValue (native_msg);
				__args [2] = new JniArgumentValue (native_errorMetadata);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Local references are deleted in finally so they are freed even when the Java
				// method throws. Without this, repeated calls within one native frame would fill
				// the local reference table. Deleting IntPtr.Zero for a null argument does
				// nothing.
				JNIEnv.DeleteLocalRef (native_code);
				JNIEnv.DeleteLocalRef (native_msg);
				JNIEnv.DeleteLocalRef (native_errorMetadata);
			}
		}

		/// <summary>
		/// Connector for the Map overload of fireError; its cached delegate is kept separately from
		/// the three-string overload.
		/// </summary>
		static Delegate GetFireError_Ljava_util_Map_Handler ()
		{
			if (cb_fireError_Ljava_util_Map_ == null)
				cb_fireError_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_FireError_Ljava_util_Map_));
			return cb_fireError_Ljava_util_Map_;
		}

		static void n_FireError_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java map as a string-to-string dictionary without taking ownership of the
			// reference; a null map gives null.
			var @params = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			__this.FireError (@params);
		}

		/// <summary>
		/// This overload is chosen in C# for a dictionary argument. Its distinct __id keeps its
		/// Java method ID apart from the three-string fireError.
		/// </summary>
		[global::Android.Runtime.Register ("fireError", "(Ljava/util/Map;)V", "GetFireError_Ljava_util_Map_Handler")]
		public virtual unsafe void FireError (global::System.Collections.Generic.IDictionary<string, string>? @params)
		{
			const string __id = "fireError.(Ljava/util/Map;)V";
			// Produces a local reference to a Java map for the dictionary, or IntPtr.Zero when
			// @params is null.
			var native__params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__params);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The map's local reference is released even on failure, and @params is kept
				// reachable until the call has finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// The delegate type for this callback takes four object handles: three strings and one
		/// exception.
		/// </summary>
		static Delegate GetFireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_Handler ()
		{
			if (cb_fireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_ == null)
				cb_fireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLL_V (n_FireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_));
			return cb_fireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_;
		}

		static void n_FireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_code, IntPtr native_msg, IntPtr native_errorMetadata, IntPtr native_ex)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			var msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			var errorMetadata = JNIEnv.GetString (native_errorMetadata, JniHandleOwnership.DoNotTransfer);
			// The Java exception is resolved to a Java.Lang.Exception peer, and a null reference
			// gives null.
			var ex = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_ex, JniHandleOwnership.DoNotTransfer);
			__this.FireFatalError (code, msg, errorMetadata, ex);
		}

		/// <summary>
		/// Works like the three-string fireError with a fourth Java exception argument; null
		/// strings and a null exception are all passed to Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("fireFatalError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", "GetFireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_Handler")]
		public virtual unsafe void FireFatalError (string? code, string? msg, string? errorMetadata, global::Java.Lang.Exception? ex)
		{
			const string __id = "fireFatalError.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V";
			IntPtr native_code = JNIEnv.NewString (code);
			IntPtr native_msg = JNIEnv.NewString (msg);
			IntPtr native_errorMetadata = JNIEnv.NewString (errorMetadata);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_code);
				__args [1] = new JniArgumentValue (native_msg);
				__args [2] = new JniArgumentValue (native_errorMetadata);
				// The exception is sent by its existing handle, not by a new local reference. For
				// that reason finally deletes only the three strings and keeps ex alive instead.
				__args [3] = new JniArgumentValue ((ex == null) ? IntPtr.Zero : ex.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_code);
				JNIEnv.DeleteLocalRef (native_msg);
				JNIEnv.DeleteLocalRef (native_errorMetadata);
				global::System.GC.KeepAlive (ex);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback for the parameterless fireInit().
		/// </summary>
		static Delegate GetFireInitHandler ()
		{
			if (cb_fireInit == null)
				cb_fireInit = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_FireInit));
			return cb_fireInit;
		}

		/// <summary>
		/// Called from Java for fireInit(); the virtual call reaches a managed override if one
		/// exists.
		/// </summary>
		static void n_FireInit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FireInit ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='fireInit' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fireInit", "()V", "GetFireInitHandler")]
		public virtual unsafe void FireInit ()
		{
			// No arguments are passed, so there are no references to create or release.
			const string __id = "fireInit.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for fireInit(Map), cached separately from the parameterless overload.
		/// </summary>
		static Delegate GetFireInit_Ljava_util_Map_Handler ()
		{
			if (cb_fireInit_Ljava_util_Map_ == null)
				cb_fireInit_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_FireInit_Ljava_util_Map_));
			return cb_fireInit_Ljava_util_Map_;
		}

		/// <summary>
		/// Resolves the receiver and wraps the Java map without owning it before calling the
		/// dictionary overload.
		/// </summary>
		static void n_FireInit_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var @params = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			__this.FireInit (@params);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='fireInit' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("fireInit", "(Ljava/util/Map;)V", "GetFireInit_Ljava_util_Map_Handler")]
		public virtual unsafe void FireInit (global::System.Collections.Generic.IDictionary<string, string>? @params)
		{
			// Marshals the dictionary exactly as the Map overload of fireError does: a local map
			// handle, or Java null when @params is null.
			const string __id = "fireInit.(Ljava/util/Map;)V";
			var native__params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__params);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local map reference and keeps @params alive past the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback for fireOfflineEvents().
		/// </summary>
		static Delegate GetFireOfflineEventsHandler ()
		{
			if (cb_fireOfflineEvents == null)
				cb_fireOfflineEvents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_FireOfflineEvents));
			return cb_fireOfflineEvents;
		}

		/// <summary>
		/// Called from Java for fireOfflineEvents(); it resolves the peer and calls the virtual
		/// method.
		/// </summary>
		static void n_FireOfflineEvents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FireOfflineEvents ();
		}

		/// <summary>
		/// Calls fireOfflineEvents() on the Java object, with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("fireOfflineEvents", "()V", "GetFireOfflineEventsHandler")]
		public virtual unsafe void FireOfflineEvents ()
		{
			const string __id = "fireOfflineEvents.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Lazily builds and caches the callback for firePreloadBegin().
		/// </summary>
		static Delegate GetFirePreloadBeginHandler ()
		{
			if (cb_firePreloadBegin == null)
				cb_firePreloadBegin = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_FirePreloadBegin));
			return cb_firePreloadBegin;
		}

		/// <summary>
		/// Called from Java for firePreloadBegin(); it forwards to the virtual method.
		/// </summary>
		static void n_FirePreloadBegin (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FirePreloadBegin ();
		}

		/// <summary>
		/// Calls firePreloadBegin() on the Java object. It is a separate Java method from
		/// firePreloadEnd and has its own cached ID.
		/// </summary>
		[global::Android.Runtime.Register ("firePreloadBegin", "()V", "GetFirePreloadBeginHandler")]
		public virtual unsafe void FirePreloadBegin ()
		{
			const string __id = "firePreloadBegin.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Lazily builds and caches the callback for firePreloadEnd().
		/// </summary>
		static Delegate GetFirePreloadEndHandler ()
		{
			if (cb_firePreloadEnd == null)
				cb_firePreloadEnd = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_FirePreloadEnd));
			return cb_firePreloadEnd;
		}

		/// <summary>
		/// Called from Java for firePreloadEnd(); it forwards to the virtual method.
		/// </summary>
		static void n_FirePreloadEnd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FirePreloadEnd ();
		}

		/// <summary>
		/// Calls firePreloadEnd() on the Java object, with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("firePreloadEnd", "()V", "GetFirePreloadEndHandler")]
		public virtual unsafe void FirePreloadEnd ()
		{
			const string __id = "firePreloadEnd.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Lazily builds and caches the callback for the parameterless fireStop().
		/// </summary>
		static Delegate GetFireStopHandler ()
		{
			if (cb_fireStop == null)
				cb_fireStop = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_FireStop));
			return cb_fireStop;
		}

		/// <summary>
		/// Called from Java for fireStop(); it resolves the peer and calls the virtual method.
		/// </summary>
		static void n_FireStop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FireStop ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='fireStop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fireStop", "()V", "GetFireStopHandler")]
		public virtual unsafe void FireStop ()
		{
			// Invokes the parameterless Java fireStop, with null in place of an argument block.
			const string __id = "fireStop.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for fireStop(Map), cached separately from the parameterless overload.
		/// </summary>
		static Delegate GetFireStop_Ljava_util_Map_Handler ()
		{
			if (cb_fireStop_Ljava_util_Map_ == null)
				cb_fireStop_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_FireStop_Ljava_util_Map_));
			return cb_fireStop_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the incoming Java map without taking ownership and passes it to the dictionary
		/// overload.
		/// </summary>
		static void n_FireStop_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var @params = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			__this.FireStop (@params);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='fireStop' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("fireStop", "(Ljava/util/Map;)V", "GetFireStop_Ljava_util_Map_Handler")]
		public virtual unsafe void FireStop (global::System.Collections.Generic.IDictionary<string, string>? @params)
		{
			// Uses the same map marshaling as fireInit(Map): a local handle is created here and
			// deleted in finally.
			const string __id = "fireStop.(Ljava/util/Map;)V";
			var native__params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__params);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// The connector and callback carry Obsolete like GetInfinity, which they lead to. Its
		/// delegate returns a handle instead of void.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetInfinity_Landroid_content_Context_Handler ()
		{
			if (cb_getInfinity_Landroid_content_Context_ == null)
				cb_getInfinity_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetInfinity_Landroid_content_Context_));
			return cb_getInfinity_Landroid_content_Context_;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides getInfinity. The Context is resolved
		/// to its peer, or null when Java passes null.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_GetInfinity_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back to Java as a new local reference, or IntPtr.Zero
			// for null, and the JVM frees it when the native call returns.
			return JNIEnv.ToLocalJniHandle (__this.GetInfinity (context));
		}

		/// <summary>
		/// Returns a ManagedInfinity wrapper for the object that Java getInfinity returns for the
		/// given Context, or null when Java returns null.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("getInfinity", "(Landroid/content/Context;)Lcom/zentemex/zenrotra/lib6/infinity/Infinity;", "GetGetInfinity_Landroid_content_Context_Handler")]
		public virtual unsafe ManagedInfinity? GetInfinity (global::Android.Content.Context? context)
		{
			const string __id = "getInfinity.(Landroid/content/Context;)Lcom/zentemex/zenrotra/lib6/infinity/Infinity;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				// The returned JniObjectReference is a local reference, and this method holds it
				// until it is handed over on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the local reference to GetObject, so it is not deleted
				// here.
				return global::Java.Lang.Object.GetObject<ManagedInfinity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context wrapper alive, because its handle was passed directly rather
				// than through a new local reference.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback for the parameterless initComm().
		/// </summary>
		static Delegate GetInitCommHandler ()
		{
			if (cb_initComm == null)
				cb_initComm = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_InitComm));
			return cb_initComm;
		}

		/// <summary>
		/// Called from Java for initComm(); it resolves the peer and calls the virtual method.
		/// </summary>
		static void n_InitComm (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InitComm ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='initComm' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initComm", "()V", "GetInitCommHandler")]
		public virtual unsafe void InitComm ()
		{
			// Invokes the parameterless Java initComm; its ID is cached separately from
			// initComm(List).
			const string __id = "initComm.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for initComm(List), kept in its own static field.
		/// </summary>
		static Delegate GetInitComm_Ljava_util_List_Handler ()
		{
			if (cb_initComm_Ljava_util_List_ == null)
				cb_initComm_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_InitComm_Ljava_util_List_));
			return cb_initComm_Ljava_util_List_;
		}

		/// <summary>
		/// Receives the list of transforms from Java when a managed subclass overrides
		/// initComm(List).
		/// </summary>
		static void n_InitComm_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transforms)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list as an IList of ManagedTransform peers; DoNotTransfer leaves the
			// list reference with the caller.
			var transforms = global::Android.Runtime.JavaList<ManagedTransform>.FromJniHandle (native_transforms, JniHandleOwnership.DoNotTransfer);
			__this.InitComm (transforms);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='initComm' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.zentemex.zenrotra.lib6.comm.transform.Transform&gt;']]"
		[global::Android.Runtime.Register ("initComm", "(Ljava/util/List;)V", "GetInitComm_Ljava_util_List_Handler")]
		public virtual unsafe void InitComm (global::System.Collections.Generic.IList<ManagedTransform>? transforms)
		{
			// Passes transforms to Java as a local list handle; a null list is sent as Java null.
			const string __id = "initComm.(Ljava/util/List;)V";
			// ToLocalJniHandle gives IntPtr.Zero for a null list; otherwise it gives a local
			// reference that must be deleted below.
			var native_transforms = global::Android.Runtime.JavaList<ManagedTransform>.ToLocalJniHandle (transforms);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_transforms);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local list reference even if initComm throws, and keeps the managed
				// list reachable until the call has finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transforms);
				global::System.GC.KeepAlive (transforms);
			}
		}

		/// <summary>
		/// Connector for isAdAudioEnabled. Unlike the void methods, its delegate returns a handle
		/// to Java.
		/// </summary>
		static Delegate GetIsAdAudioEnabledHandler ()
		{
			if (cb_isAdAudioEnabled == null)
				cb_isAdAudioEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_IsAdAudioEnabled));
			return cb_isAdAudioEnabled;
		}

		/// <summary>
		/// Java enters here to reach a managed override of IsAdAudioEnabled. The managed result is
		/// turned into a JNI handle for the caller.
		/// </summary>
		static IntPtr n_IsAdAudioEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result into a new local JNI reference for Java to receive; a
			// null result becomes IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.IsAdAudioEnabled ());
		}
	}
}
