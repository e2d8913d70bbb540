/*
 * Binds a Java class's listener-registration methods to C# and carries calls both ways. Each
 * public virtual Add method goes from C# to Java: it packs its listener into a one-slot JNI
 * argument array and calls the Java method of the same name through the class's _members table.
 * Each static Get...Handler and n_ pair goes from Java to C#. The runtime reaches the handler by
 * the connector name in a Register attribute, and the handler builds and caches a delegate over
 * the matching n_ method. That method turns raw JNI handles back into managed objects and calls
 * the virtual C# method, so an override in a managed subclass runs. Every Add method takes one
 * WillSendRequestListener, accepts null, and returns nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin {
	public partial class Plugin : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendAdBreakStart' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[global::Android.Runtime.Register ("addOnWillSendAdBreakStart", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendAdBreakStart_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendAdBreakStart (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// The try/finally spans the whole JNI call, so the listener stays reachable even when
			// the call throws; any exception then reaches the caller after the finally block has
			// run.
			try {
				// stackalloc puts the single argument slot on the current stack frame, so nothing
				// is allocated on the heap and the slot vanishes when the method returns, which is
				// why the method is marked unsafe; one slot matches the one parameter in the JNI
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// With a null listener the slot holds IntPtr.Zero and Java receives null.
				// Otherwise the interface is cast to Java.Lang.Object to read its JNI handle, so
				// an implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here, before any Java code runs.
				__args [0] = new JniArgumentValue ((listener is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The key joins the Java method name and its JNI signature with a dot.
				// "(L...Plugin$WillSendRequestListener;)V" means one object parameter whose class
				// is the nested WillSendRequestListener ($ marks nesting) and a void return, which
				// is why the void-returning invoke is used.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOnWillSendAdBreakStart.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", this, __args);
			} finally {
				// KeepAlive keeps the listener reachable up to this point. Without it the
				// collector could treat the managed peer as dead once its Handle had been read,
				// and finalization could release that handle while Java was still using it.
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the connector string in the Register attribute of
		/// AddOnWillSendAdBreakStop. It uses the returned delegate as the native body of the Java
		/// method, which is how Java calls reach a managed override.
		/// </summary>
		static Delegate GetAddOnWillSendAdBreakStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// The delegate is built once and stored in a static field, so later lookups get the
			// same instance, and the field keeps it referenced while native code may still call
			// it.
			if (cb_addOnWillSendAdBreakStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ is null)
				cb_addOnWillSendAdBreakStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendAdBreakStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendAdBreakStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// The arguments arrive as raw JNI values: the environment pointer, a handle to the Java
		/// object the method was called on, and a handle to the listener. This is the
		/// two-pointer-plus-object, void-returning shape that the delegate cast above expects.
		/// </summary>
		static void n_AddOnWillSendAdBreakStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// DoNotTransfer wraps the existing handle without taking ownership, so this code never
			// deletes the JNI reference it was handed. The trailing ! only silences the nullable
			// warning and performs no check.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java listener arrives as a zero handle, GetObject then returns null, and that
			// null flows into the virtual call without any check.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// The call goes through the virtual method, so an override in a managed subclass runs
			// in place of the base body, which calls back into Java.
			__this.AddOnWillSendAdBreakStop (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendAdBreakStop' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[global::Android.Runtime.Register ("addOnWillSendAdBreakStop", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendAdBreakStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendAdBreakStop (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// This follows the same C#-to-Java path as AddOnWillSendAdBreakStart; only the Java
			// method name inside the lookup key differs, and that key alone selects which Java
			// method runs.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Handle is read here, before the call. Keeping it valid until the call is
				// over is the job of the KeepAlive in the finally block.
				__args [0] = new JniArgumentValue ((listener is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Passing this supplies the Java object whose addOnWillSendAdBreakStop is called.
				// The key must match the Java declaration exactly, or the method lookup fails at
				// run time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOnWillSendAdBreakStop.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for addOnWillSendAdBufferListener. It takes no arguments and only
		/// hands back the cached delegate, so it does almost no work after its first call.
		/// </summary>
		static Delegate GetAddOnWillSendAdBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// On the first call the field is still null, so the delegate is built from
			// n_AddOnWillSendAdBufferListener_...; every later call goes straight to the return.
			if (cb_addOnWillSendAdBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ is null)
				cb_addOnWillSendAdBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendAdBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendAdBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// The method is static because native code has no managed instance to call through; the
		/// instance is recovered from native__this on the next line.
		/// </summary>
		static void n_AddOnWillSendAdBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns the registered managed peer when one exists, or otherwise a
			// wrapper around the Java-implemented listener; either way the result satisfies
			// IWillSendRequestListener.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOnWillSendAdBufferListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendAdBufferListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[global::Android.Runtime.Register ("addOnWillSendAdBufferListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendAdBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendAdBufferListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The Java name is addOnWillSendAdBufferListener, which differs from
				// addOnWillSendBufferListener near the end of the class, so these two keys must
				// not be swapped when editing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOnWillSendAdBufferListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", this, __args);
			} finally {
				// This runs on both the normal and the exceptional path, so a failing Java call
				// still cannot let the listener be collected before the call ends.
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The click handler uses the same create-once-then-return pattern, and its delegate is
		/// cast to the same marshalling type because addOnWillSendAdClickListener has the same
		/// one-object, void-returning shape.
		/// </summary>
		static Delegate GetAddOnWillSendAdClickListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			if (cb_addOnWillSendAdClickListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ is null)
				cb_addOnWillSendAdClickListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendAdClickListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendAdClickListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// Java calls this on whatever thread invoked addOnWillSendAdClickListener. A JNI
		/// environment pointer is valid only on its own thread, which is why jnienv is passed in on
		/// each call instead of being stored.
		/// </summary>
		static void n_AddOnWillSendAdClickListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Any exception thrown by an override here is raised inside a native callback, and it
			// is handled by the wrapper that JNINativeWrapper.CreateDelegate placed around this
			// method.
			__this.AddOnWillSendAdClickListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendAdClickListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[global::Android.Runtime.Register ("addOnWillSendAdClickListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendAdClickListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendAdClickListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// If the listener's Handle is some non-zero value h, the slot receives h, and Java
				// sees the very object that the managed peer refers to.
				__args [0] = new JniArgumentValue ((listener is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// A different Java method name in this key would register the listener for another
				// event without any error, because every Add method shares the same signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOnWillSendAdClickListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for the error registration; apart from the names, its logic is the
		/// same as the other handlers, so a change to one pattern belongs in all of them.
		/// </summary>
		static Delegate GetAddOnWillSendAdErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			if (cb_addOnWillSendAdErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ is null)
				cb_addOnWillSendAdErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendAdErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendAdErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// The three IntPtr parameters are positional, so their order must match the delegate type
		/// used in the cast above, or the handles would be read in the wrong slots.
		/// </summary>
		static void n_AddOnWillSendAdErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// This is where a Java-side registration of an error listener reaches managed code.
			__this.AddOnWillSendAdErrorListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendAdErrorListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[global::Android.Runtime.Register ("addOnWillSendAdErrorListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendAdErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendAdErrorListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// This call is made on whichever thread called AddOnWillSendAdErrorListener; the
				// code here does not switch threads.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOnWillSendAdErrorListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The init handler is cached in its own static field, separate from the other handlers, so
		/// each Java method gets its own native delegate.
		/// </summary>
		static Delegate GetAddOnWillSendAdInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			if (cb_addOnWillSendAdInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ is null)
				cb_addOnWillSendAdInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendAdInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendAdInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_AddOnWillSendAdInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// The Java object is mapped back to its managed Plugin peer, so the override on that
			// same managed instance is the one that runs.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// The listener is passed through unchanged; any rules about duplicates or null are
			// left to the called method.
			__this.AddOnWillSendAdInitListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendAdInitListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[global::Android.Runtime.Register ("addOnWillSendAdInitListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendAdInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendAdInitListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			try {
				// A single argument slot is enough here, because the JNI signature in the key
				// declares exactly one parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The init listener is registered on the Java object behind this; the C# side
				// stores no copy of it in this method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOnWillSendAdInitListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The join handler returns the same delegate on every call once it exists, which lets the
		/// runtime look it up more than once at no extra cost.
		/// </summary>
		static Delegate GetAddOnWillSendAdJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			if (cb_addOnWillSendAdJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ is null)
				cb_addOnWillSendAdJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendAdJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendAdJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_AddOnWillSendAdJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// If native__this referred to an object with no managed peer, GetObject would create
			// one of type Plugin; the ! assumes that this never yields null.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Overrides of AddOnWillSendAdJoinListener in managed subclasses receive Java-side
			// registrations through this call.
			__this.AddOnWillSendAdJoinListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendAdJoinListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[global::Android.Runtime.Register ("addOnWillSendAdJoinListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendAdJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendAdJoinListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Virtual dispatch here happens on the Java side, so a Java subclass overriding
				// addOnWillSendAdJoinListener would run its own version.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOnWillSendAdJoinListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The manifest handler serves as the connector for addOnWillSendAdManifestListener.
		/// </summary>
		static Delegate GetAddOnWillSendAdManifestListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			if (cb_addOnWillSendAdManifestListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ is null)
				cb_addOnWillSendAdManifestListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendAdManifestListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendAdManifestListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_AddOnWillSendAdManifestListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// The environment pointer is passed along so the peer lookup uses the calling thread's
			// JNI environment.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOnWillSendAdManifestListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendAdManifestListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[global::Android.Runtime.Register ("addOnWillSendAdManifestListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendAdManifestListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendAdManifestListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The ternary exists because reading Handle through a null listener would throw
				// NullReferenceException; checking for null first lets null travel to Java as a
				// zero handle.
				__args [0] = new JniArgumentValue ((listener is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The Java name and the C# name differ only in the case of the first letter:
				// addOnWillSendAdManifestListener here, and AddOnWillSendAdManifestListener in C#.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOnWillSendAdManifestListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The pause handler builds its delegate lazily, on the first lookup.
		/// </summary>
		static Delegate GetAddOnWillSendAdPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			if (cb_addOnWillSendAdPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ is null)
				cb_addOnWillSendAdPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendAdPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendAdPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_AddOnWillSendAdPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// Both lookups use DoNotTransfer, because the JNI references belong to the native call
			// frame that made the call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// After this returns, control goes back to Java, and the call has no result, matching
			// the V in the signature.
			__this.AddOnWillSendAdPauseListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendAdPauseListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[global::Android.Runtime.Register ("addOnWillSendAdPauseListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendAdPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendAdPauseListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The pause listener reaches Java as the handle placed in slot zero.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOnWillSendAdPauseListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Quartile has no Listener suffix, unlike most of its neighbours, so the name used in the
		/// delegate, the field, and the Java key must all keep that exact spelling.
		/// </summary>
		static Delegate GetAddOnWillSendAdQuartile_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			if (cb_addOnWillSendAdQuartile_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ is null)
				cb_addOnWillSendAdQuartile_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendAdQuartile_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendAdQuartile_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_AddOnWillSendAdQuartile_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// This resolves the target exactly as the other n_ methods do, so every callback is
			// routed to the same managed instance that Java called.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOnWillSendAdQuartile (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendAdQuartile' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[global::Android.Runtime.Register ("addOnWillSendAdQuartile", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendAdQuartile_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendAdQuartile (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The key is "addOnWillSendAdQuartile." followed by the shared signature, with no
				// Listener suffix, matching the Java method's name exactly.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOnWillSendAdQuartile.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The resume handler lets Java calls to addOnWillSendAdResumeListener reach managed
		/// overrides.
		/// </summary>
		static Delegate GetAddOnWillSendAdResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			if (cb_addOnWillSendAdResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ is null)
				cb_addOnWillSendAdResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendAdResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendAdResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_AddOnWillSendAdResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// The virtual call is the last step, and nothing follows it, so any exception from the
			// override leaves this method at once.
			__this.AddOnWillSendAdResumeListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendAdResumeListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[global::Android.Runtime.Register ("addOnWillSendAdResumeListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendAdResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendAdResumeListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// With a null listener the Java method receives null; what it does with null is
				// decided on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOnWillSendAdResumeListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The start handler is cached once per process in its static field, not once per Plugin
		/// instance.
		/// </summary>
		static Delegate GetAddOnWillSendAdStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			if (cb_addOnWillSendAdStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ is null)
				cb_addOnWillSendAdStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendAdStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendAdStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_AddOnWillSendAdStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// A single cached delegate serves every Plugin object, because the instance is worked
			// out anew from native__this on each call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOnWillSendAdStartListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendAdStartListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[global::Android.Runtime.Register ("addOnWillSendAdStartListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendAdStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendAdStartListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Reading Handle requires the cast, because IWillSendRequestListener itself
				// exposes no JNI handle in this code.
				__args [0] = new JniArgumentValue ((listener is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOnWillSendAdStartListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", this, __args);
			} finally {
				// The finally block keeps the start listener alive until the Java call has
				// finished.
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The stop-listener handler is distinct from the AdBreakStop handler above, even though
		/// both names contain Stop.
		/// </summary>
		static Delegate GetAddOnWillSendAdStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			if (cb_addOnWillSendAdStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ is null)
				cb_addOnWillSendAdStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendAdStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendAdStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_AddOnWillSendAdStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// The handle in native__this is used only to find the peer and is never released here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Overrides of AddOnWillSendAdStopListener are reached through this call.
			__this.AddOnWillSendAdStopListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendAdStopListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[global::Android.Runtime.Register ("addOnWillSendAdStopListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendAdStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendAdStopListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The key ends in AdStopListener, not AdBreakStop, so the two registrations are
				// separate on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOnWillSendAdStopListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector builds the delegate for n_AddOnWillSendBufferListener_..., whose name
		/// lacks the Ad of addOnWillSendAdBufferListener.
		/// </summary>
		static Delegate GetAddOnWillSendBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			if (cb_addOnWillSendBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ is null)
				cb_addOnWillSendBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			// This returns the delegate that is now cached, so every later lookup gets the same
			// instance.
			return cb_addOnWillSendBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}
#pragma warning restore 0169
	}
}
