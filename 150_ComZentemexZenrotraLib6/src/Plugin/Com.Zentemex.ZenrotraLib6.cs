/*
 * Lets Java and C# call each other through one Plugin object for a set of Boolean-object queries,
 * adapter removal and listener removal. Most methods come in two halves. A public virtual C#
 * method calls the Java method through _members, keyed by name plus JNI signature. A static n_
 * callback, reached through a delegate cached in a cb_ field, finds the managed peer and calls
 * that same virtual method, so a C# override answers calls made from Java. The Register attribute
 * on each C# method names the Java method, its signature and the Get...Handler that supplies the
 * callback.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin {
	public partial class Plugin : global::Java.Lang.Object {
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on first request and stores it in cb_isAdSkippable, so
		/// later registrations reuse one instance. _JniMarshal_PP_L matches the native shape (env,
		/// this) returning an object handle. JNINativeWrapper.CreateDelegate wraps n_IsAdSkippable
		/// so a managed exception is handed back to Java instead of unwinding through native
		/// frames.
		/// </summary>
		static Delegate GetIsAdSkippableHandler () => cb_isAdSkippable ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_IsAdSkippable));

		/// <summary>
		/// Java enters here when isAdSkippable is invoked on an object backed by C#. The result of
		/// the virtual IsAdSkippable, possibly a C# override, travels back as a raw handle.
		/// </summary>
		static IntPtr n_IsAdSkippable (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the current JNI call frame. The
			// wrapper must not delete a reference it did not create.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle creates a new local reference for Java to receive, independent of
			// the reference the managed Boolean wrapper holds. A null result becomes a zero
			// handle, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.IsAdSkippable ());
		}

		/// <summary>
		/// Same create-once caching as the isAdSkippable handler, stored in cb_isFullscreen.
		/// </summary>
		static Delegate GetIsFullscreenHandler () => cb_isFullscreen ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_IsFullscreen));

		/// <summary>
		/// Callback for isFullscreen with the same resolve, call, return-handle path as
		/// n_IsAdSkippable.
		/// </summary>
		static IntPtr n_IsFullscreen (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup reuses the managed object already tied to this Java instance rather
			// than constructing a new one.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converting to a local handle is what lets Java keep the Boolean after this method
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.IsFullscreen ());
		}

		/// <summary>
		/// _JniMarshal_PP_V is (env, this) with no return value, matching the parameterless
		/// removeAdapter.
		/// </summary>
		static Delegate GetRemoveAdapterHandler () => cb_removeAdapter ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemoveAdapter));

		/// <summary>
		/// Java reaches this callback for removeAdapter(). It forwards to the managed virtual
		/// method so a C# override runs.
		/// </summary>
		static void n_RemoveAdapter (IntPtr jnienv, IntPtr native__this)
		{
			// The handle is borrowed from the frame, hence DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAdapter ();
		}

		/// <summary>
		/// _JniMarshal_PPZ_V adds one JNI boolean (Z) argument. The _Z suffix gives this overload
		/// its own handler and cache field, since both overloads share the Java name removeAdapter.
		/// </summary>
		static Delegate GetRemoveAdapter_ZHandler () => cb_removeAdapter_Z ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_RemoveAdapter_Z));

		/// <summary>
		/// stopPings arrives already converted to a C# bool and is passed unchanged to the
		/// one-argument overload.
		/// </summary>
		static void n_RemoveAdapter_Z (IntPtr jnienv, IntPtr native__this, bool stopPings)
		{
			// Peer lookup as in the parameterless form; only the extra flag differs.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAdapter (stopPings);
		}

		/// <summary>
		/// Cached in cb_removeAdsAdapter, separate from cb_removeAdapter, because they bind
		/// distinct Java methods.
		/// </summary>
		static Delegate GetRemoveAdsAdapterHandler () => cb_removeAdsAdapter ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemoveAdsAdapter));

		/// <summary>
		/// Callback for the parameterless removeAdsAdapter.
		/// </summary>
		static void n_RemoveAdsAdapter (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without taking ownership of the caller's reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAdsAdapter ();
		}

		/// <summary>
		/// Boolean-argument variant for removeAdsAdapter, using the same Z encoding as the
		/// removeAdapter(Z) handler.
		/// </summary>
		static Delegate GetRemoveAdsAdapter_ZHandler () => cb_removeAdsAdapter_Z ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_RemoveAdsAdapter_Z));

		/// <summary>
		/// Forwards the flag straight to RemoveAdsAdapter(bool). No default is applied here.
		/// </summary>
		static void n_RemoveAdsAdapter_Z (IntPtr jnienv, IntPtr native__this, bool stopPings)
		{
			// Same borrowed-reference lookup as the other callbacks.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAdsAdapter (stopPings);
		}

		/// <summary>
		/// _JniMarshal_PPL_V is (env, this, object) returning nothing. The long name spells out the
		/// listener's JNI type, so each listener method gets a distinct handler and cache field.
		/// </summary>
		static Delegate GetRemoveOnWillSendAdBreakStart_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler () => cb_removeOnWillSendAdBreakStart_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnWillSendAdBreakStart_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_));

		/// <summary>
		/// Java-side entry for removeOnWillSendAdBreakStart. Both the target object and the
		/// listener arrive as raw handles.
		/// </summary>
		static void n_RemoveOnWillSendAdBreakStart_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is also owned by the call frame, hence DoNotTransfer. GetObject
			// returns the existing managed peer when the Java object came from C#, or otherwise
			// wraps the Java object so it can be used through IWillSendRequestListener.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnWillSendAdBreakStart (listener);
		}

		/// <summary>
		/// Handler for removeOnWillSendAdBreakStop, following the same per-signature caching as the
		/// break-start handler.
		/// </summary>
		static Delegate GetRemoveOnWillSendAdBreakStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler () => cb_removeOnWillSendAdBreakStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnWillSendAdBreakStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_));

		/// <summary>
		/// Java-side entry for removeOnWillSendAdBreakStop.
		/// </summary>
		static void n_RemoveOnWillSendAdBreakStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is resolved to the managed interface so the virtual method receives a
			// typed object, not a handle.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnWillSendAdBreakStop (listener);
		}

		/// <summary>
		/// Handler for removeOnWillSendAdBufferListener, with its own cache field.
		/// </summary>
		static Delegate GetRemoveOnWillSendAdBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler () => cb_removeOnWillSendAdBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnWillSendAdBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_));

		/// <summary>
		/// Java-side entry for removeOnWillSendAdBufferListener.
		/// </summary>
		static void n_RemoveOnWillSendAdBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed handle, so no reference is released here after the lookup.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnWillSendAdBufferListener (listener);
		}

		/// <summary>
		/// Handler for removeOnWillSendAdClick, created once and cached.
		/// </summary>
		static Delegate GetRemoveOnWillSendAdClick_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler () => cb_removeOnWillSendAdClick_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnWillSendAdClick_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_));

		/// <summary>
		/// Java-side entry for removeOnWillSendAdClick.
		/// </summary>
		static void n_RemoveOnWillSendAdClick_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the listener exactly as the other listener callbacks do.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnWillSendAdClick (listener);
		}

		/// <summary>
		/// Handler for removeOnWillSendAdError.
		/// </summary>
		static Delegate GetRemoveOnWillSendAdError_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler () => cb_removeOnWillSendAdError_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnWillSendAdError_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_));

		/// <summary>
		/// Java-side entry for removeOnWillSendAdError.
		/// </summary>
		static void n_RemoveOnWillSendAdError_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same listener resolution; the listener is passed on as is.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnWillSendAdError (listener);
		}

		/// <summary>
		/// Handler for removeOnWillSendAdInitListener.
		/// </summary>
		static Delegate GetRemoveOnWillSendAdInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler () => cb_removeOnWillSendAdInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnWillSendAdInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_));

		/// <summary>
		/// Java-side entry for removeOnWillSendAdInitListener.
		/// </summary>
		static void n_RemoveOnWillSendAdInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Frame-owned listener handle, resolved without a transfer of ownership.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnWillSendAdInitListener (listener);
		}

		/// <summary>
		/// Handler for removeOnWillSendAdJoinListener.
		/// </summary>
		static Delegate GetRemoveOnWillSendAdJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler () => cb_removeOnWillSendAdJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnWillSendAdJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_));

		/// <summary>
		/// Java-side entry for removeOnWillSendAdJoinListener.
		/// </summary>
		static void n_RemoveOnWillSendAdJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Listener lookup identical to the other removal callbacks.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnWillSendAdJoinListener (listener);
		}

		/// <summary>
		/// Handler for removeOnWillSendAdManifest.
		/// </summary>
		static Delegate GetRemoveOnWillSendAdManifest_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler () => cb_removeOnWillSendAdManifest_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnWillSendAdManifest_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_));

		/// <summary>
		/// Java-side entry for removeOnWillSendAdManifest.
		/// </summary>
		static void n_RemoveOnWillSendAdManifest_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the listener before dispatching to the virtual method.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnWillSendAdManifest (listener);
		}

		/// <summary>
		/// Handler for removeOnWillSendAdPauseListener.
		/// </summary>
		static Delegate GetRemoveOnWillSendAdPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler () => cb_removeOnWillSendAdPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnWillSendAdPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_));

		/// <summary>
		/// Java-side entry for removeOnWillSendAdPauseListener.
		/// </summary>
		static void n_RemoveOnWillSendAdPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same DoNotTransfer lookup for the listener argument.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnWillSendAdPauseListener (listener);
		}

		/// <summary>
		/// Handler for removeOnWillSendAdQuartile, cached in its own field like the others.
		/// </summary>
		static Delegate GetRemoveOnWillSendAdQuartile_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler () => cb_removeOnWillSendAdQuartile_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnWillSendAdQuartile_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_));

		/// <summary>
		/// Java-side entry for removeOnWillSendAdQuartile. It dispatches to the managed
		/// RemoveOnWillSendAdQuartile method.
		/// </summary>
		static void n_RemoveOnWillSendAdQuartile_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Listener resolved to the managed interface before the call.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnWillSendAdQuartile (listener);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='isAdAudioEnabled' and count(parameter)=0]"
		[Register ("isAdAudioEnabled", "()Ljava/lang/Boolean;", "GetIsAdAudioEnabledHandler")]
		public virtual unsafe global::Java.Lang.Boolean? IsAdAudioEnabled ()
		{
			// The key is the Java name, a dot, then the JNI signature. Here () means no arguments,
			// and Ljava/lang/Boolean; means a java.lang.Boolean object rather than a primitive,
			// which is why the C# return type is nullable.
			const string __id = "isAdAudioEnabled.()Ljava/lang/Boolean;";

			try {
				// Looks up the method by __id on this object's Java peer and invokes it. args is
				// null because the signature takes no parameters.
				var __v = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, which
				// releases it after taking its own. A zero handle from a Java null yields a null
				// result.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='isAdSkippable' and count(parameter)=0]"
		[Register ("isAdSkippable", "()Ljava/lang/Boolean;", "GetIsAdSkippableHandler")]
		public virtual unsafe global::Java.Lang.Boolean? IsAdSkippable ()
		{
			// Key format as in IsAdSkippable's Java counterpart. The string must match the Java
			// declaration exactly or the method lookup fails when called.
			const string __id = "isAdSkippable.()Ljava/lang/Boolean;";

			try {
				// When Java calls back into a C# override of this method, n_IsAdSkippable handles
				// that path; this call goes the other way, into Java.
				var __v = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java Boolean and releases the raw local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='isFullscreen' and count(parameter)=0]"
		[Register ("isFullscreen", "()Ljava/lang/Boolean;", "GetIsFullscreenHandler")]
		public virtual unsafe global::Java.Lang.Boolean? IsFullscreen ()
		{
			// Key for isFullscreen, again returning a boxed Boolean object.
			const string __id = "isFullscreen.()Ljava/lang/Boolean;";

			try {
				// No arguments are marshaled, so no stack buffer is needed.
				var __v = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null from Java surfaces as a null Boolean here, not false.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeAdapter' and count(parameter)=0]"
		[Register ("removeAdapter", "()V", "GetRemoveAdapterHandler")]
		public virtual unsafe void RemoveAdapter ()
		{
			// ()V: no arguments and a void return, so the void invoke is used and nothing is
			// converted back.
			const string __id = "removeAdapter.()V";

			try {
				// Passing null for the arguments is valid only because the signature declares
				// none.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeAdapter' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("removeAdapter", "(Z)V", "GetRemoveAdapter_ZHandler")]
		public virtual unsafe void RemoveAdapter (bool stopPings)
		{
			// (Z)V selects the boolean overload of removeAdapter. Without the Z, the key would
			// name the parameterless Java method instead.
			const string __id = "removeAdapter.(Z)V";

			// One stack slot per JNI parameter. The buffer lives only for this call and needs no
			// freeing.
			var __args = stackalloc JniArgumentValue [1];
			// JniArgumentValue(bool) stores the flag as a JNI jboolean, so true is 1 and false is
			// 0.
			__args [0] = new JniArgumentValue (stopPings);
			try {
				// Same void invocation as the parameterless overload, now with the one-slot
				// argument buffer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeAdsAdapter' and count(parameter)=0]"
		[Register ("removeAdsAdapter", "()V", "GetRemoveAdsAdapterHandler")]
		public virtual unsafe void RemoveAdsAdapter ()
		{
			// Key for the parameterless removeAdsAdapter, distinct from removeAdapter.()V.
			const string __id = "removeAdsAdapter.()V";

			try {
				// No arguments and no result to convert.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeAdsAdapter' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("removeAdsAdapter", "(Z)V", "GetRemoveAdsAdapter_ZHandler")]
		public virtual unsafe void RemoveAdsAdapter (bool stopPings)
		{
			// Boolean overload key; the Z in the signature must match the single stopPings slot
			// below.
			const string __id = "removeAdsAdapter.(Z)V";

			// Single slot for the single boolean parameter.
			var __args = stackalloc JniArgumentValue [1];
			// stopPings is copied by value into the slot, so later changes to the variable cannot
			// affect the call.
			__args [0] = new JniArgumentValue (stopPings);
			try {
				// Invokes the (Z)V overload on the Java peer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendAdBreakStart' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendAdBreakStart", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendAdBreakStart_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void RemoveOnWillSendAdBreakStart (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// The L...; form names a class. The $ separates outer Plugin from nested
			// WillSendRequestListener, the JVM's binary name for nested types.
			const string __id = "removeOnWillSendAdBreakStart.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";

			// One slot for the listener reference.
			var __args = stackalloc JniArgumentValue [1];
			// A null listener becomes IntPtr.Zero, which Java receives as null. Otherwise the
			// listener's existing peer handle is passed without creating a new reference.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			try {
				// Calls removeOnWillSendAdBreakStart with the listener handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps listener reachable until the Java call returns. Otherwise the GC
				// could collect the wrapper, and with it the reference behind the handle, while
				// Java is still using it.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendAdBreakStop' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendAdBreakStop", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendAdBreakStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void RemoveOnWillSendAdBreakStop (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// Key for removeOnWillSendAdBreakStop, with the same listener signature as the
			// break-start method.
			const string __id = "removeOnWillSendAdBreakStop.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";

			var __args = stackalloc JniArgumentValue [1];
			// Same null-to-zero mapping as the other listener methods.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			try {
				// Invokes removeOnWillSendAdBreakStop on the Java peer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the listener alive across the native call, since only its raw handle was
				// passed.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendAdBufferListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendAdBufferListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendAdBufferListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void RemoveOnWillSendAdBufferListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// Key for removeOnWillSendAdBufferListener.
			const string __id = "removeOnWillSendAdBufferListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";

			var __args = stackalloc JniArgumentValue [1];
			// The handle is borrowed from the listener, so nothing is deleted after the call.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Ensures the borrowed handle stays valid for the duration of the call.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendAdClick' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendAdClick", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendAdClick_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void RemoveOnWillSendAdClick (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// Key for removeOnWillSendAdClick.
			const string __id = "removeOnWillSendAdClick.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";

			var __args = stackalloc JniArgumentValue [1];
			// Zero handle for null, the peer handle otherwise.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener from being collected before Java finishes with its handle.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendAdError' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendAdError", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendAdError_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void RemoveOnWillSendAdError (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// Key for removeOnWillSendAdError.
			const string __id = "removeOnWillSendAdError.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";

			var __args = stackalloc JniArgumentValue [1];
			// Listener marshaled as a raw peer handle, or zero for null.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the keep-alive spans every exit path.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendAdInitListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendAdInitListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendAdInitListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void RemoveOnWillSendAdInitListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// Key for removeOnWillSendAdInitListener.
			const string __id = "removeOnWillSendAdInitListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";

			var __args = stackalloc JniArgumentValue [1];
			// Same argument conversion as every listener removal here.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Listener kept reachable until after the invoke.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendAdJoinListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendAdJoinListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendAdJoinListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void RemoveOnWillSendAdJoinListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// Key for removeOnWillSendAdJoinListener.
			const string __id = "removeOnWillSendAdJoinListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";

			var __args = stackalloc JniArgumentValue [1];
			// A null listener still makes the call, with Java receiving null.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keep-alive placed after the call so the whole invocation is covered.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendAdManifest' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendAdManifest", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendAdManifest_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void RemoveOnWillSendAdManifest (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// Key for removeOnWillSendAdManifest.
			const string __id = "removeOnWillSendAdManifest.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";

			var __args = stackalloc JniArgumentValue [1];
			// Handle taken from the listener's Java peer; no new reference is created.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents collection of the listener while its handle is in use.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/method[@name='removeOnWillSendAdPauseListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener']]"
		[Register ("removeOnWillSendAdPauseListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendAdPauseListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
		public virtual unsafe void RemoveOnWillSendAdPauseListener (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
		{
			// Key for removeOnWillSendAdPauseListener, the listener signature again.
			const string __id = "removeOnWillSendAdPauseListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";

			var __args = stackalloc JniArgumentValue [1];
			// Null becomes IntPtr.Zero; any other listener passes its peer handle.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			try {
				// Invokes removeOnWillSendAdPauseListener on the Java peer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Last use of listener, so it stays reachable until the Java call has returned.
				global::System.GC.KeepAlive (listener);
			}
		}
	}
}
