/*
 * Lets C# code call a set of void methods of the Java class Plugin, each taking one
 * WillSendRequestListener, and lets Java reach managed overrides of those same methods. Each
 * public virtual method turns its listener into a JNI handle, places it in a one-slot argument
 * buffer, calls the Java method named by its __id key, and keeps the listener alive until that
 * call returns. The reverse path uses three pieces per method: a static delegate field, a getter
 * that fills it on first use, and a static n_ method. The runtime reaches the getter through the
 * connector name in the Register attribute, and when Java invokes the method on a managed
 * subclass, the n_ method turns the raw handles back into managed objects and calls the virtual
 * method. These pieces are linked only by strings: the Register name and signature, the __id
 * constant and the getter name. Renaming a method or changing its signature means changing all of
 * them together.
 */
using System;

using Android.Runtime;
using Java.Interop;
namespace Com.Zentemex.Zenrotra.Lib6.Plugin {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']"
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/plugin/Plugin", DoNotGenerateAcw=true)]
	public partial class Plugin : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendAdQuartile' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendAdQuartile", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendAdQuartile_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public unsafe virtual void RemoveOnWillSendAdQuartile (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{

			// Key that _members uses to find the Java method: the Java name, a dot, then the JNI
			// signature, which takes one object of the nested type Plugin$WillSendRequestListener
			// and returns void. It must match the Java class character for character, or the
			// lookup fails when the method is called rather than when the code is built.
			const string __id = "removeOnWillSendAdQuartile.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			
			// The try exists so that the finally block runs even if the Java call throws. An
			// exception raised in Java comes back here as a managed exception and still passes
			// through the KeepAlive below.
			try {
				// One JniArgumentValue slot for the single Java parameter. stackalloc puts it in
				// this method's stack frame, so nothing is allocated on the heap and the buffer is
				// gone once the method returns. The pointer must not outlive this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes IntPtr.Zero, which Java receives as null. Any other
				// listener is cast to Java.Lang.Object to reach its JNI handle, so an
				// IWillSendRequestListener implementation that does not derive from
				// Java.Lang.Object throws InvalidCastException here, before Java is called.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Resolves the Java method from __id and calls it on this object's Java peer with
				// the one argument. The removal itself happens on the Java side, and this wrapper
				// neither returns nor reports any result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the Java call has returned. Without
				// it, the listener could be collected once its handle had been read, and its Java
				// peer could be released while Java is still using that handle.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of removeOnWillSendAdResumeListener. It
		/// stays null until the runtime first asks the getter below for it. Being static, it is
		/// shared by every Plugin instance.
		/// </summary>
		static Delegate? cb_removeOnWillSendAdResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		/// <summary>
		/// Named as the connector in the Register attribute of RemoveOnWillSendAdResumeListener.
		/// The runtime calls this when it registers native methods for a Java subclass that
		/// overrides the method, and the delegate it returns becomes the native implementation Java
		/// calls.
		/// </summary>
		static Delegate GetRemoveOnWillSendAdResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// Builds the delegate on the first request and returns the same one afterwards.
			// Holding it in a static field also keeps it from being collected while native code
			// still points at it.
			if (cb_removeOnWillSendAdResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_removeOnWillSendAdResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendAdResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_removeOnWillSendAdResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// Entry point Java reaches through the delegate. jnienv is the calling thread's JNI
		/// environment, native__this is the Java object the method was called on, and
		/// native_listener is the argument. All three are raw references owned by the Java caller.
		/// </summary>
		static void n_RemoveOnWillSendAdResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// DoNotTransfer is used because the references belong to the JNI call frame; taking
			// ownership would delete handles Java still holds. The ! asserts a non-null target,
			// since Java calls an instance method only on an existing object.
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin @__this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument arrives as IntPtr.Zero and yields a null listener, which is
			// passed on unchanged. A non-null handle is mapped to a managed object that implements
			// IWillSendRequestListener.
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so a managed override receives the call. An
			// override that calls the base version sends the request back to Java through the
			// method below.
			@__this.RemoveOnWillSendAdResumeListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendAdResumeListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendAdResumeListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendAdResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public unsafe virtual void RemoveOnWillSendAdResumeListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{

			// Must agree with the name and signature in this method's Register attribute. The
			// handler getter named there only serves the Java-to-managed path and has no part in
			// this lookup.
			const string __id = "removeOnWillSendAdResumeListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same rules as RemoveOnWillSendAdQuartile: null goes to Java as null, and a
				// listener not derived from Java.Lang.Object throws before the call is made.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The listener must stay reachable for as long as Java may be reading its handle
				// during this call.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Static cache for the removeOnWillSendAdStartListener callback delegate. It is null until
		/// first requested and is never reset afterwards.
		/// </summary>
		static Delegate? cb_removeOnWillSendAdStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		/// <summary>
		/// Connector named in the Register attribute of RemoveOnWillSendAdStartListener. It pairs
		/// that Java method with n_RemoveOnWillSendAdStartListener_..., so if either name changes,
		/// the attribute string must change with it.
		/// </summary>
		static Delegate GetRemoveOnWillSendAdStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// Lazy creation: the first call wraps the n_ method, and later calls reuse that
			// wrapper.
			if (cb_removeOnWillSendAdStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_removeOnWillSendAdStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendAdStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_removeOnWillSendAdStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_RemoveOnWillSendAdStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// The Plugin wrapper is looked up from the Java this reference without taking
			// ownership of it.
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin @__this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method, so subclasses can intercept removal of AdStart
			// listeners coming from Java.
			@__this.RemoveOnWillSendAdStartListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendAdStartListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendAdStartListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendAdStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public unsafe virtual void RemoveOnWillSendAdStartListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{

			// Lookup key for removeOnWillSendAdStartListener; like every __id here, its signature
			// takes one WillSendRequestListener and returns void.
			const string __id = "removeOnWillSendAdStartListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing a listener that was never added is still forwarded to Java unchanged.
				// What Java does with it is decided there, not in this wrapper.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive across the JNI call, whether it completes normally or
				// throws.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached callback delegate for removeOnWillSendAdStopListener, shared across all
		/// instances.
		/// </summary>
		static Delegate? cb_removeOnWillSendAdStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		/// <summary>
		/// The runtime finds this method only by the connector string in the Register attribute of
		/// RemoveOnWillSendAdStopListener.
		/// </summary>
		static Delegate GetRemoveOnWillSendAdStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			if (cb_removeOnWillSendAdStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_removeOnWillSendAdStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendAdStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_removeOnWillSendAdStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// Runs when Java calls removeOnWillSendAdStopListener on an object whose Java class was
		/// registered with this delegate.
		/// </summary>
		static void n_RemoveOnWillSendAdStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin @__this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener wrapper is resolved without taking ownership of the handle, so the Java
			// caller's reference stays valid.
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			@__this.RemoveOnWillSendAdStopListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendAdStopListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendAdStopListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendAdStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public unsafe virtual void RemoveOnWillSendAdStopListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{

			// Java method key; a typo here is not caught when the code is built and only shows up
			// when this method runs.
			const string __id = "removeOnWillSendAdStopListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle is read from the listener's Java peer, so the listener must already
				// have one.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Required because only the raw handle, not the listener object, is passed to
				// Java.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached callback delegate for removeOnWillSendBufferListener.
		/// </summary>
		static Delegate? cb_removeOnWillSendBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate GetRemoveOnWillSendBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// Fills the cache once; the delegate type matches the n_ method's three IntPtr
			// parameters and void result.
			if (cb_removeOnWillSendBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_removeOnWillSendBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_removeOnWillSendBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		/// <summary>
		/// Turns a Java call to removeOnWillSendBufferListener into a call on the managed virtual
		/// method.
		/// </summary>
		static void n_RemoveOnWillSendBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin @__this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// A null listener from Java reaches the managed method as null; nothing here rejects
			// it.
			@__this.RemoveOnWillSendBufferListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendBufferListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendBufferListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public unsafe virtual void RemoveOnWillSendBufferListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{

			// Lookup key for removeOnWillSendBufferListener with the same one-listener, void
			// signature as its siblings.
			const string __id = "removeOnWillSendBufferListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Invokes the Java method on this object's peer; any Java exception propagates to
				// the caller after the finally block runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached callback delegate for removeOnWillSendErrorListener.
		/// </summary>
		static Delegate? cb_removeOnWillSendErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate GetRemoveOnWillSendErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// The delegate is wrapped by JNINativeWrapper before it is cached, so each later
			// request gets the same wrapped instance.
			if (cb_removeOnWillSendErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_removeOnWillSendErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_removeOnWillSendErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_RemoveOnWillSendErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// Maps the Java this reference back to its managed Plugin wrapper, borrowing the
			// reference rather than owning it.
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin @__this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Lets a managed override see Error listener removals requested from Java.
			@__this.RemoveOnWillSendErrorListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendErrorListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendErrorListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendErrorListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public unsafe virtual void RemoveOnWillSendErrorListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{

			// Java name and signature for removeOnWillSendErrorListener, used to resolve the
			// method on the peer's class.
			const string __id = "removeOnWillSendErrorListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// IntPtr.Zero for null, otherwise the listener peer's handle, which is valid only
				// while the listener is kept alive.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the listener until the JNI call has finished with its handle.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached callback delegate for removeOnWillSendInitListener.
		/// </summary>
		static Delegate? cb_removeOnWillSendInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate GetRemoveOnWillSendInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// Created on first use only; until Java registration asks for it, no delegate exists.
			if (cb_removeOnWillSendInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_removeOnWillSendInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_removeOnWillSendInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_RemoveOnWillSendInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// The reference is borrowed from the Java call frame and must not be released here.
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin @__this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed method so that overrides in subclasses take effect for
			// calls coming from Java.
			@__this.RemoveOnWillSendInitListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendInitListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendInitListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public unsafe virtual void RemoveOnWillSendInitListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{

			// Lookup key for removeOnWillSendInitListener.
			const string __id = "removeOnWillSendInitListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same cast rule as the other wrappers: the listener must derive from
				// Java.Lang.Object.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached callback delegate for removeOnWillSendJoinListener.
		/// </summary>
		static Delegate? cb_removeOnWillSendJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate GetRemoveOnWillSendJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// Builds and stores the wrapper once, keeping it reachable for native code.
			if (cb_removeOnWillSendJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_removeOnWillSendJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_removeOnWillSendJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_RemoveOnWillSendJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin @__this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java-originated removal to RemoveOnWillSendJoinListener, which may be
			// overridden.
			@__this.RemoveOnWillSendJoinListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendJoinListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendJoinListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public unsafe virtual void RemoveOnWillSendJoinListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{

			// Lookup key for removeOnWillSendJoinListener.
			const string __id = "removeOnWillSendJoinListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Runs the Java method on this object's peer with the listener handle as the sole
				// argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached callback delegate for removeOnWillSendOfflineEvents; the Java name has no
		/// Listener suffix, and every string here uses it unchanged.
		/// </summary>
		static Delegate? cb_removeOnWillSendOfflineEvents_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate GetRemoveOnWillSendOfflineEvents_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// First request creates the delegate; later requests return the cached one.
			if (cb_removeOnWillSendOfflineEvents_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_removeOnWillSendOfflineEvents_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendOfflineEvents_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_removeOnWillSendOfflineEvents_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_RemoveOnWillSendOfflineEvents_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin @__this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed virtual RemoveOnWillSendOfflineEvents with the resolved
			// listener.
			@__this.RemoveOnWillSendOfflineEvents (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendOfflineEvents' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendOfflineEvents", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendOfflineEvents_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public unsafe virtual void RemoveOnWillSendOfflineEvents (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{

			// The Java name is used exactly as it is; adding a Listener suffix would make the
			// lookup fail.
			const string __id = "removeOnWillSendOfflineEvents.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Calls removeOnWillSendOfflineEvents on the peer; the listener handle is the only
				// argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached callback delegate for removeOnWillSendPauseListener.
		/// </summary>
		static Delegate? cb_removeOnWillSendPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate GetRemoveOnWillSendPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// Lazy one-time creation, reused for every later registration request.
			if (cb_removeOnWillSendPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_removeOnWillSendPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_removeOnWillSendPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_RemoveOnWillSendPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin @__this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Passes the Java call on to the overridable managed method.
			@__this.RemoveOnWillSendPauseListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendPauseListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendPauseListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public unsafe virtual void RemoveOnWillSendPauseListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{

			// Lookup key for removeOnWillSendPauseListener.
			const string __id = "removeOnWillSendPauseListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive until Java has returned from the call.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached callback delegate for removeOnWillSendPingListener.
		/// </summary>
		static Delegate? cb_removeOnWillSendPingListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate GetRemoveOnWillSendPingListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// Creates the wrapped delegate the first time the runtime asks for it.
			if (cb_removeOnWillSendPingListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_removeOnWillSendPingListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendPingListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_removeOnWillSendPingListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_RemoveOnWillSendPingListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin @__this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Hands the resolved listener, possibly null, to the virtual managed method.
			@__this.RemoveOnWillSendPingListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendPingListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendPingListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendPingListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public unsafe virtual void RemoveOnWillSendPingListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{

			// Lookup key for removeOnWillSendPingListener.
			const string __id = "removeOnWillSendPingListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached callback delegate for removeOnWillSendResumeListener. It is separate from the
		/// AdResume cache above: the two are different Java methods with their own keys.
		/// </summary>
		static Delegate? cb_removeOnWillSendResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate GetRemoveOnWillSendResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// Fills this method's own cache; mixing it up with the AdResume fields would connect
			// Java to the wrong n_ method.
			if (cb_removeOnWillSendResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_removeOnWillSendResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_removeOnWillSendResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_RemoveOnWillSendResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin @__this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls RemoveOnWillSendResumeListener, not RemoveOnWillSendAdResumeListener; the two
			// names differ only by the Ad prefix.
			@__this.RemoveOnWillSendResumeListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendResumeListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendResumeListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendResumeListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public unsafe virtual void RemoveOnWillSendResumeListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{

			// Key for removeOnWillSendResumeListener; note the missing Ad prefix compared with the
			// AdResume wrapper.
			const string __id = "removeOnWillSendResumeListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Invokes the Java method on this object's peer with the listener handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached callback delegate for removeOnWillSendSeekListener.
		/// </summary>
		static Delegate? cb_removeOnWillSendSeekListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		static Delegate GetRemoveOnWillSendSeekListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// One-time creation of the wrapped delegate, then reuse.
			if (cb_removeOnWillSendSeekListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_removeOnWillSendSeekListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendSeekListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			return cb_removeOnWillSendSeekListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}

		static void n_RemoveOnWillSendSeekListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin @__this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the overridable managed method.
			@__this.RemoveOnWillSendSeekListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendSeekListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendSeekListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendSeekListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public unsafe virtual void RemoveOnWillSendSeekListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{

			// Lookup key for removeOnWillSendSeekListener.
			const string __id = "removeOnWillSendSeekListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable for as long as the JNI call runs.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached callback delegate for removeOnWillSendSessionBeat, another Java name without a
		/// Listener suffix.
		/// </summary>
		static Delegate? cb_removeOnWillSendSessionBeat_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		/// <summary>
		/// Connector the runtime calls to get the native implementation of
		/// removeOnWillSendSessionBeat for Java subclasses.
		/// </summary>
		static Delegate GetRemoveOnWillSendSessionBeat_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
		{
			// Creates the delegate on first request; the cast fixes its native shape as three
			// IntPtr parameters and a void result.
			if (cb_removeOnWillSendSessionBeat_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
				cb_removeOnWillSendSessionBeat_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendSessionBeat_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
			// Returns the cached delegate, which stays the same for the life of the process.
			return cb_removeOnWillSendSessionBeat_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
		}
	}
}
