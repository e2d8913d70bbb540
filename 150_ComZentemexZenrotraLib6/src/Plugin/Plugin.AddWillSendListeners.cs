/*
 * Lets C# code register listener objects on a Java plugin class and lets Java calls to those same
 * methods reach C# overrides. Going from C# to Java, each public Add… method places the listener's
 * JNI handle in a one-slot argument array and invokes the Java method through `_members`, found by
 * a "name.signature" key. Going from Java to C#, each static Get…Handler builds a delegate around
 * its matching n_ method on first use and caches it in a static cb_ field. The Register attribute
 * names that getter so the runtime can bind the Java method to the delegate. Each n_ method turns
 * the raw JNI handles for the receiver and the listener into managed objects and calls the virtual
 * C# method, so an override in a managed subclass receives the call. Every method here shares the
 * parameter type IWillSendRequestListener and a JNI signature that takes one object and returns
 * void.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']"
	public partial class Plugin : global::Java.Lang.Object {
#pragma warning disable 0169
		/// <summary>
		/// Java calls this with the JNI environment, the receiver's handle and the listener's
		/// handle. It resolves both handles to managed objects before dispatching, because the C#
		/// method cannot work with raw pointers.
		/// </summary>
		static void n_AddOnWillSendBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// DoNotTransfer leaves ownership of the incoming JNI reference with the caller, so
			// building the managed wrapper does not delete a reference this method does not own.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null handle from Java yields a null listener here. The trailing ! only silences
			// the nullability warning and checks nothing, so an override may receive null.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// The method is virtual, so this reaches the most derived C# override. With no
			// override, the base method below sends the call back to Java.
			__this.AddOnWillSendBufferListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendBufferListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("addOnWillSendBufferListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendBufferListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// The key is the Java method name, a dot, then the JNI signature. "(L…;)V" means one
			// object parameter and a void return. It must match the Register attribute exactly, or
			// the method lookup fails at run time.
			const string __id = "addOnWillSendBufferListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				// There is one JniArgumentValue slot per Java parameter. Stack memory is released
				// when the method returns and needs no freeing, and stackalloc into a pointer is
				// why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as IntPtr.Zero, which Java sees as null. Otherwise the
				// cast requires the listener to derive from Java.Lang.Object, and an
				// implementation that does not throws InvalidCastException before Java is reached.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// For a managed subclass, Java.Interop makes a non-virtual call here so the Java
				// implementation runs. This keeps the call from looping back through the n_
				// callback into the override that invoked base.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the Java call has returned, so the handle
				// read above stays valid. Because it sits in finally, it also runs when the Java
				// call throws.
				GC.KeepAlive (listener);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute of AddOnWillSendErrorListener. The
		/// runtime calls it to obtain the delegate it binds to the Java method.
		/// </summary>
		static Delegate GetAddOnWillSendErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// The delegate is built on the first request only. Storing it in a static field keeps
			// it referenced for as long as native code may call it, and every later request
			// returns the same instance.
			if (cb_addOnWillSendErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_addOnWillSendErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			// Returns the cached delegate, whether it was just created or built on an earlier
			// call.
			return cb_addOnWillSendErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// This is the delegate's target. Its three IntPtr parameters and void return match the
		/// _JniMarshal_PPL_V cast in the getter above, and that match is required for the cast to
		/// compile.
		/// </summary>
		static void n_AddOnWillSendErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual C# method with the resolved objects. A null listener from
			// Java is passed on unchanged.
			__this.AddOnWillSendErrorListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendErrorListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("addOnWillSendErrorListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendErrorListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// This key differs from the Buffer method's key only in the method name. Renaming the
			// Java method means changing this string and the Register attribute together.
			const string __id = "addOnWillSendErrorListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// For example, a listener whose Handle is some nonzero pointer is passed through
				// unchanged, while null becomes IntPtr.Zero. Java then receives that object
				// reference or null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Without this, the listener could become unreachable after its Handle is read and
				// be collected while Java is still using the handle.
				GC.KeepAlive (listener);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback delegate for addOnWillSendInitListener. It follows the same lazy,
		/// cached pattern as the other connectors, each of which has its own cb_ field.
		/// </summary>
		static Delegate GetAddOnWillSendInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// The cb_ field is per method and not shared. A null field means no delegate has been
			// created yet for this Java method.
			if (cb_addOnWillSendInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_addOnWillSendInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// Runs only when Java invokes addOnWillSendInitListener on an object that has a managed
		/// peer. The jnienv argument is passed to GetObject for resolving the receiver.
		/// </summary>
		static void n_AddOnWillSendInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is resolved without the environment argument. A null handle
			// produces a null listener.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOnWillSendInitListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendInitListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("addOnWillSendInitListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendInitListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// The key combines the Java name addOnWillSendInitListener with the shared one-object,
			// void-returning signature.
			const string __id = "addOnWillSendInitListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Reading Handle requires the listener to be a Java.Lang.Object, and that is
				// enforced by the cast.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Placed after the invoke on every path, including exceptional ones, so the
				// listener outlives the native call.
				GC.KeepAlive (listener);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// This is the connector for addOnWillSendJoinListener, referenced by name from the
		/// Register attribute on AddOnWillSendJoinListener. If either name changes, the other must
		/// change with it.
		/// </summary>
		static Delegate GetAddOnWillSendJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// This plain null check is not locked. Two threads arriving together could each create
			// a delegate, but both would wrap the same static method, and whichever is stored is
			// returned afterwards.
			if (cb_addOnWillSendJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_addOnWillSendJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// Converts the JNI receiver and listener handles and forwards them, so Java code calling
		/// addOnWillSendJoinListener on a managed subclass's peer reaches the C# override.
		/// </summary>
		static void n_AddOnWillSendJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// The receiver wrapper is looked up from the handle of the object Java called.
			// DoNotTransfer keeps this method from taking ownership of that reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOnWillSendJoinListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendJoinListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("addOnWillSendJoinListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendJoinListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// The name comes before the dot and the signature after it. The signature names the
			// nested Java type Plugin$WillSendRequestListener in JNI form.
			const string __id = "addOnWillSendJoinListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Slot 0 is the only argument. Java receives it as the listener parameter of
				// addOnWillSendJoinListener.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The listener stays reachable until this point whether the invoke returned
				// normally or threw.
				GC.KeepAlive (listener);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Unlike its neighbours, this connector's Java method name ends in Events rather than
		/// Listener. The getter name, the cb_ field and the key below all follow that exact
		/// spelling.
		/// </summary>
		static Delegate GetAddOnWillSendOfflineEvents_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// Creates the delegate around n_AddOnWillSendOfflineEvents the first time the runtime
			// asks for it, then keeps it in the static field.
			if (cb_addOnWillSendOfflineEvents_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_addOnWillSendOfflineEvents_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendOfflineEvents_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendOfflineEvents_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// This is the Java-to-C# entry for addOnWillSendOfflineEvents. It has the same
		/// three-handle shape as the other callbacks, so the same delegate type fits.
		/// </summary>
		static void n_AddOnWillSendOfflineEvents_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual AddOnWillSendOfflineEvents, which is the override when a managed
			// subclass provides one.
			__this.AddOnWillSendOfflineEvents (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendOfflineEvents' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("addOnWillSendOfflineEvents", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendOfflineEvents_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendOfflineEvents (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// The key must spell addOnWillSendOfflineEvents exactly as the Java method is named,
			// because the lookup matches names and not meanings.
			const string __id = "addOnWillSendOfflineEvents.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a null Java reference. A non-null one must derive from
				// Java.Lang.Object or the cast throws first.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive across the JNI call, even if the call throws.
				GC.KeepAlive (listener);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// This is the connector for addOnWillSendPauseListener, returning a delegate that Java can
		/// call through to reach n_AddOnWillSendPauseListener.
		/// </summary>
		static Delegate GetAddOnWillSendPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// Caching means at most one stored delegate per Java method. The static field also
			// holds it against collection while native code may still call it.
			if (cb_addOnWillSendPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_addOnWillSendPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// Java invokes this for addOnWillSendPauseListener. Both pointers are resolved to managed
		/// objects before any C# logic runs.
		/// </summary>
		static void n_AddOnWillSendPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method, so a subclass override sees the Java call with the
			// resolved listener.
			__this.AddOnWillSendPauseListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendPauseListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("addOnWillSendPauseListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendPauseListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// The key pairs addOnWillSendPauseListener with the shared signature, and _members
			// uses it to find the Java method.
			const string __id = "addOnWillSendPauseListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Converts the listener to its JNI handle, using IntPtr.Zero when the listener is
				// null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The listener must stay reachable until the Java method has finished reading the
				// handle passed in slot 0.
				GC.KeepAlive (listener);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// This connector for addOnWillSendPingListener is named in the Register attribute on
		/// AddOnWillSendPingListener.
		/// </summary>
		static Delegate GetAddOnWillSendPingListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// The delegate is built only while the field is still null. After that, each request
			// returns the cached one.
			if (cb_addOnWillSendPingListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_addOnWillSendPingListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendPingListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendPingListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// This Java callback resolves the receiver and listener handles and then dispatches to the
		/// C# method.
		/// </summary>
		static void n_AddOnWillSendPingListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// If no managed override exists, the base AddOnWillSendPingListener sends the call
			// back to the Java implementation.
			__this.AddOnWillSendPingListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendPingListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("addOnWillSendPingListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendPingListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendPingListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// The key is addOnWillSendPingListener followed by the signature for one
			// WillSendRequestListener argument and a void return.
			const string __id = "addOnWillSendPingListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the listener's handle, or a null reference when no listener is given.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive until the native call completes, on both normal and
				// exceptional exit.
				GC.KeepAlive (listener);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// This connector for addOnWillSendResumeListener lazily builds and caches its delegate,
		/// just as the other connectors do.
		/// </summary>
		static Delegate GetAddOnWillSendResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// Holding the delegate in a static field stops the garbage collector from reclaiming
			// it while the Java side may still call it.
			if (cb_addOnWillSendResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_addOnWillSendResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// Java-to-C# entry for addOnWillSendResumeListener. Ownership of both incoming references
		/// stays with Java.
		/// </summary>
		static void n_AddOnWillSendResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual method, so any managed override receives the listener.
			__this.AddOnWillSendResumeListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendResumeListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("addOnWillSendResumeListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendResumeListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// The name and signature must match the Java method exactly. A mismatch fails when
			// _members looks the method up.
			const string __id = "addOnWillSendResumeListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One argument is sent: the listener's handle, or IntPtr.Zero when the listener is
				// null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents the listener from being collected between reading its Handle and the
				// Java method returning.
				GC.KeepAlive (listener);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// This connector for addOnWillSendSeekListener is called by the runtime to bind the Java
		/// method to n_AddOnWillSendSeekListener.
		/// </summary>
		static Delegate GetAddOnWillSendSeekListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// The delegate is created only once, and the static field then keeps it referenced for
			// later native calls.
			if (cb_addOnWillSendSeekListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_addOnWillSendSeekListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendSeekListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendSeekListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// Java calls this with raw handles, which it turns into managed objects before
		/// dispatching.
		/// </summary>
		static void n_AddOnWillSendSeekListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Reaches the most derived AddOnWillSendSeekListener, which is an override when a
			// managed subclass defines one.
			__this.AddOnWillSendSeekListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendSeekListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("addOnWillSendSeekListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendSeekListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendSeekListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// The key is addOnWillSendSeekListener plus the shared one-object, void-returning JNI
			// signature.
			const string __id = "addOnWillSendSeekListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener maps to IntPtr.Zero. Otherwise the listener must derive from
				// Java.Lang.Object for its Handle to be read.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until after the invoke, including when it throws.
				GC.KeepAlive (listener);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// This connector for addOnWillSendSessionBeatListener follows the same lazy creation and
		/// static caching as the others.
		/// </summary>
		static Delegate GetAddOnWillSendSessionBeatListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// A null field means this is the first request, so the delegate is created and stored.
			if (cb_addOnWillSendSessionBeatListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_addOnWillSendSessionBeatListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendSessionBeatListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendSessionBeatListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// Java-to-C# entry for addOnWillSendSessionBeatListener. It resolves both handles without
		/// taking ownership of them.
		/// </summary>
		static void n_AddOnWillSendSessionBeatListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method, so a subclass override runs when Java calls it.
			__this.AddOnWillSendSessionBeatListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendSessionBeatListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("addOnWillSendSessionBeatListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendSessionBeatListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendSessionBeatListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// The Java method name in this key must match the Register attribute above exactly.
			const string __id = "addOnWillSendSessionBeatListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the listener's handle in the single argument slot, or a null reference.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The listener stays alive until Java has returned from
				// addOnWillSendSessionBeatListener.
				GC.KeepAlive (listener);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// This connector for addOnWillSendSessionEventListener supplies the delegate the runtime
		/// binds to the Java method.
		/// </summary>
		static Delegate GetAddOnWillSendSessionEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// Built once on demand. Every later call returns the same cached delegate.
			if (cb_addOnWillSendSessionEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_addOnWillSendSessionEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendSessionEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendSessionEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// Resolves the receiver and listener handles that Java passes in, then hands them to the
		/// C# method.
		/// </summary>
		static void n_AddOnWillSendSessionEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch sends the call to a managed override when one exists.
			__this.AddOnWillSendSessionEventListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendSessionEventListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("addOnWillSendSessionEventListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendSessionEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendSessionEventListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// The key is addOnWillSendSessionEventListener with the shared WillSendRequestListener
			// signature.
			const string __id = "addOnWillSendSessionEventListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null listeners are sent as IntPtr.Zero. Non-null listeners must be
				// Java.Lang.Object instances.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable for the whole JNI call, including when it throws.
				GC.KeepAlive (listener);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// This connector for addOnWillSendSessionNavListener is named by the Register attribute on
		/// AddOnWillSendSessionNavListener.
		/// </summary>
		static Delegate GetAddOnWillSendSessionNavListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// Creates the delegate on first use and keeps it in the static field so it is not
			// collected.
			if (cb_addOnWillSendSessionNavListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_addOnWillSendSessionNavListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendSessionNavListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendSessionNavListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// Java-to-C# entry for addOnWillSendSessionNavListener. It converts both handles before
		/// dispatching.
		/// </summary>
		static void n_AddOnWillSendSessionNavListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Reaches the most derived AddOnWillSendSessionNavListener.
			__this.AddOnWillSendSessionNavListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendSessionNavListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("addOnWillSendSessionNavListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendSessionNavListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendSessionNavListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// The key pairs addOnWillSendSessionNavListener with the one-object, void-returning
			// signature used throughout.
			const string __id = "addOnWillSendSessionNavListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the listener's JNI handle, or null, as the only argument.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive until Java has finished using its handle.
				GC.KeepAlive (listener);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// This connector for addOnWillSendSessionStartListener lazily creates and caches the
		/// delegate the runtime binds to that Java method.
		/// </summary>
		static Delegate GetAddOnWillSendSessionStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// The delegate is built only when the cached field is still null, and is reused
			// afterwards.
			if (cb_addOnWillSendSessionStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_addOnWillSendSessionStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendSessionStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_addOnWillSendSessionStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// Java-to-C# entry for addOnWillSendSessionStartListener. It resolves the receiver and the
		/// listener from their handles.
		/// </summary>
		static void n_AddOnWillSendSessionStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual C# method, which is a subclass override when one is
			// present.
			__this.AddOnWillSendSessionStartListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='addOnWillSendSessionStartListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("addOnWillSendSessionStartListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetAddOnWillSendSessionStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void AddOnWillSendSessionStartListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// The key is addOnWillSendSessionStartListener with the shared signature, and _members
			// uses it to find the Java method.
			const string __id = "addOnWillSendSessionStartListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes IntPtr.Zero. Otherwise the listener's handle is passed
				// after casting it to Java.Lang.Object.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the listener reachable until the Java call has returned or thrown.
				GC.KeepAlive (listener);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// This connector for addOnWillSendSessionStopListener builds its delegate around
		/// n_AddOnWillSendSessionStopListener.
		/// </summary>
		static Delegate GetAddOnWillSendSessionStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// Creates the delegate only on the first request and caches it in its own static
			// field, keeping it referenced for native callers.
			if (cb_addOnWillSendSessionStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_addOnWillSendSessionStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWillSendSessionStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			// Returns the cached delegate to the runtime for binding.
			return cb_addOnWillSendSessionStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}
#pragma warning restore 0169
	}
}
