/*
 * Exposes the Java Options class to .NET as a managed peer whose properties and methods forward
 * each read and write across JNI to the Java object. Outbound calls go through the static _members
 * table. It looks up a Java method by a "name.signature" string and turns strings, byte and string
 * arrays and boxed booleans into JNI local references, which it frees or copies back afterwards.
 * Inbound calls take the opposite path. The Register attribute on a virtual member names a static
 * handler, and the handler builds and caches a delegate over an n_ method. That method finds the
 * managed peer for the Java this and calls the virtual member, so a managed override can be
 * reached from Java. Nested peers wrap the Java Companion, StreamingProtocol and TransportFormat
 * classes, and the last two hold string constants and a static INSTANCE.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']"
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/plugin/Options", DoNotGenerateAcw=true)]
	public partial class Options : global::Java.Lang.Object {

		/// <summary>
		/// Reads and writes the Java userType value through virtual JNI calls on _members; a null
		/// Java string comes back as a null managed string.
		/// </summary>
		public virtual unsafe string? UserType {
			[Register ("getUserType", "()Ljava/lang/String;", "GetGetUserTypeHandler")]
			get {
				// The id is the Java method name and its JNI descriptor joined by a dot, and
				// _members resolves it against the Java class, so it must match the Java method
				// exactly or the lookup fails.
				const string __id = "getUserType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetString, which copies
				// the characters into a managed string and releases the reference, so no JNI local
				// slot is left behind per call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUserType", "(Ljava/lang/String;)V", "GetSetUserType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUserType.(Ljava/lang/String;)V";
				// NewString makes a Java string held by a JNI local reference; the finally block
				// deletes it even when the Java setter throws, so many sets in a long loop do not
				// fill the local-reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack slot holds the single argument; stackalloc is why the property is
					// marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the delegate Java uses to reach a managed Username getter, creating it on the
		/// first request and handing back the cached one after that.
		/// </summary>
		static Delegate GetGetUsernameHandler ()
		{
			if (cb_getUsername == null)
				cb_getUsername = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUsername));
			return cb_getUsername;
		}

		/// <summary>
		/// DoNotTransfer leaves native__this owned by the JNI caller; the managed peer for it is
		/// looked up, and the property result goes back to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetUsername (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Username);
		}

		/// <summary>
		/// Same lazy create-and-cache pattern as GetGetUsernameHandler, for the setter callback.
		/// </summary>
		static Delegate GetSetUsername_Ljava_lang_String_Handler ()
		{
			if (cb_setUsername_Ljava_lang_String_ == null)
				cb_setUsername_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetUsername_Ljava_lang_String_));
			return cb_setUsername_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership of its reference, then
		/// assigns through the virtual property so a managed override receives the value.
		/// </summary>
		static void n_SetUsername_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Username = value;
		}

		/// <summary>
		/// Same string round trip as UserType, against getUsername and setUsername.
		/// </summary>
		public virtual unsafe string? Username {
			[Register ("getUsername", "()Ljava/lang/String;", "GetGetUsernameHandler")]
			get {
				const string __id = "getUsername.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUsername", "(Ljava/lang/String;)V", "GetSetUsername_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUsername.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazily builds and caches the boolean getter callback for WaitForMetadata.
		/// </summary>
		static Delegate GetGetWaitForMetadataHandler ()
		{
			if (cb_getWaitForMetadata == null)
				cb_getWaitForMetadata = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetWaitForMetadata));
			return cb_getWaitForMetadata;
		}

		/// <summary>
		/// Booleans cross JNI as plain values, so neither this method nor the property below
		/// creates or frees any reference.
		/// </summary>
		static bool n_GetWaitForMetadata (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WaitForMetadata;
		}

		static Delegate GetSetWaitForMetadata_ZHandler ()
		{
			if (cb_setWaitForMetadata_Z == null)
				cb_setWaitForMetadata_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetWaitForMetadata_Z));
			return cb_setWaitForMetadata_Z;
		}

		static void n_SetWaitForMetadata_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WaitForMetadata = value;
		}

		/// <summary>
		/// Maps the Java boolean getter and setter; because the argument is not an object, the
		/// setter needs no try/finally cleanup.
		/// </summary>
		public virtual unsafe bool WaitForMetadata {
			[Register ("getWaitForMetadata", "()Z", "GetGetWaitForMetadataHandler")]
			get {
				const string __id = "getWaitForMetadata.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setWaitForMetadata", "(Z)V", "GetSetWaitForMetadata_ZHandler")]
			set {
				const string __id = "setWaitForMetadata.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback Java uses to reach a managed GetErrorsToIgnore
		/// override.
		/// </summary>
		static Delegate GetGetErrorsToIgnoreHandler ()
		{
			if (cb_getErrorsToIgnore == null)
				cb_getErrorsToIgnore = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetErrorsToIgnore));
			return cb_getErrorsToIgnore;
		}

		/// <summary>
		/// NewArray builds a fresh Java String[] from the managed array the peer returns, so the
		/// Java caller gets a new array rather than a view of managed memory.
		/// </summary>
		static IntPtr n_GetErrorsToIgnore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetErrorsToIgnore ());
		}

		/// <summary>
		/// GetArray with typeof(string) copies each element into a new managed string[] and
		/// releases the local reference; edits to the returned array do not reach the Java object
		/// unless it is passed to SetErrorsToIgnore.
		/// </summary>
		[Register ("getErrorsToIgnore", "()[Ljava/lang/String;", "GetGetErrorsToIgnoreHandler")]
		public virtual unsafe string[]? GetErrorsToIgnore ()
		{
			const string __id = "getErrorsToIgnore.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Lazily builds and caches the callback for a managed GetFatalErrors override.
		/// </summary>
		static Delegate GetGetFatalErrorsHandler ()
		{
			if (cb_getFatalErrors == null)
				cb_getFatalErrors = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetFatalErrors));
			return cb_getFatalErrors;
		}

		/// <summary>
		/// Wraps the managed result in a new Java String[] for the Java caller.
		/// </summary>
		static IntPtr n_GetFatalErrors (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetFatalErrors ());
		}

		/// <summary>
		/// Same copy-out as GetErrorsToIgnore, for getFatalErrors.
		/// </summary>
		[Register ("getFatalErrors", "()[Ljava/lang/String;", "GetGetFatalErrorsHandler")]
		public virtual unsafe string[]? GetFatalErrors ()
		{
			const string __id = "getFatalErrors.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Lazily builds and caches the callback for a managed GetNonFatalErrors override.
		/// </summary>
		static Delegate GetGetNonFatalErrorsHandler ()
		{
			if (cb_getNonFatalErrors == null)
				cb_getNonFatalErrors = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNonFatalErrors));
			return cb_getNonFatalErrors;
		}

		/// <summary>
		/// Wraps the managed result in a new Java String[] for the Java caller.
		/// </summary>
		static IntPtr n_GetNonFatalErrors (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetNonFatalErrors ());
		}

		/// <summary>
		/// Same copy-out as GetErrorsToIgnore, for getNonFatalErrors.
		/// </summary>
		[Register ("getNonFatalErrors", "()[Ljava/lang/String;", "GetGetNonFatalErrorsHandler")]
		public virtual unsafe string[]? GetNonFatalErrors ()
		{
			const string __id = "getNonFatalErrors.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Lazily builds and caches the callback for a managed GetTransportFormat override.
		/// </summary>
		static Delegate GetGetTransportFormatHandler ()
		{
			if (cb_getTransportFormat == null)
				cb_getTransportFormat = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTransportFormat));
			return cb_getTransportFormat;
		}

		/// <summary>
		/// Returns the managed string to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetTransportFormat (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetTransportFormat ());
		}

		/// <summary>
		/// Copies the Java string into a managed one and releases the local reference; a Java null
		/// gives null.
		/// </summary>
		[Register ("getTransportFormat", "()Ljava/lang/String;", "GetGetTransportFormatHandler")]
		public virtual unsafe string? GetTransportFormat ()
		{
			const string __id = "getTransportFormat.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Lazily builds and caches the callback for a managed IsAdBlockerDetected override.
		/// </summary>
		static Delegate GetIsAdBlockerDetectedHandler ()
		{
			if (cb_isAdBlockerDetected == null)
				cb_isAdBlockerDetected = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_IsAdBlockerDetected));
			return cb_isAdBlockerDetected;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the boxed Boolean the peer returns.
		/// </summary>
		static IntPtr n_IsAdBlockerDetected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IsAdBlockerDetected ());
		}

		/// <summary>
		/// Returns a Java Boolean wrapper rather than bool, so null is a possible result beside
		/// true and false; GetObject takes over the local reference and yields null when the Java
		/// method returns null.
		/// </summary>
		[Register ("isAdBlockerDetected", "()Ljava/lang/Boolean;", "GetIsAdBlockerDetectedHandler")]
		public virtual unsafe global::Java.Lang.Boolean? IsAdBlockerDetected ()
		{
			const string __id = "isAdBlockerDetected.()Ljava/lang/Boolean;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Lazily builds and caches the callback for a managed SetAdBlockerDetected override.
		/// </summary>
		static Delegate GetSetAdBlockerDetected_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setAdBlockerDetected_Ljava_lang_Boolean_ == null)
				cb_setAdBlockerDetected_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAdBlockerDetected_Ljava_lang_Boolean_));
			return cb_setAdBlockerDetected_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps the incoming Boolean reference without owning it and passes it to the virtual
		/// setter; a Java null arrives as a null wrapper.
		/// </summary>
		static void n_SetAdBlockerDetected_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native__set___)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var _set___ = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native__set___, JniHandleOwnership.DoNotTransfer);
			__this.SetAdBlockerDetected (_set___);
		}

		[Register ("setAdBlockerDetected", "(Ljava/lang/Boolean;)V", "GetSetAdBlockerDetected_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetAdBlockerDetected (global::Java.Lang.Boolean? _set___)
		{
			const string __id = "setAdBlockerDetected.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null wrapper is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (_set___ == null ? IntPtr.Zero : ((global::Java.Lang.Object) _set___).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive holds the wrapper until the call returns, so the collector cannot
				// finalise it and drop its handle while Java still uses the argument.
				GC.KeepAlive (_set___);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback for a managed SetDeviceEDID override.
		/// </summary>
		static Delegate GetSetDeviceEDID_arrayBHandler ()
		{
			if (cb_setDeviceEDID_arrayB == null)
				cb_setDeviceEDID_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDeviceEDID_arrayB));
			return cb_setDeviceEDID_arrayB;
		}

		/// <summary>
		/// Copies the Java byte[] into a managed array, calls the virtual setter, then copies the
		/// managed array back into the Java array, so bytes a managed override changes are seen by
		/// the Java caller; a null Java array skips the copy back.
		/// </summary>
		static void n_SetDeviceEDID_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = (byte[]?) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetDeviceEDID (value);
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		[Register ("setDeviceEDID", "([B)V", "GetSetDeviceEDID_arrayBHandler")]
		public virtual unsafe void SetDeviceEDID (byte[]? value)
		{
			const string __id = "setDeviceEDID.([B)V";
			// NewArray copies the managed bytes into a new Java byte[]; for {1, 2, 3} Java gets a
			// three-element array it can read or change.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy back and the release run only for a non-null array; the copy back
				// brings in any change the Java setter made, e.g. Java setting element 0 to 9
				// turns the caller's {1, 2, 3} into {9, 2, 3}.
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				// Keeps the managed array reachable until the Java call and the copy back have
				// finished.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback for a managed SetErrorsToIgnore override.
		/// </summary>
		static Delegate GetSetErrorsToIgnore_arrayLjava_lang_String_Handler ()
		{
			if (cb_setErrorsToIgnore_arrayLjava_lang_String_ == null)
				cb_setErrorsToIgnore_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetErrorsToIgnore_arrayLjava_lang_String_));
			return cb_setErrorsToIgnore_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Same copy in, call, copy back order as n_SetDeviceEDID, with string elements; an element
		/// the override replaces in value is written back into the Java array.
		/// </summary>
		static void n_SetErrorsToIgnore_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = (string[]?) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetErrorsToIgnore (value);
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		[Register ("setErrorsToIgnore", "([Ljava/lang/String;)V", "GetSetErrorsToIgnore_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetErrorsToIgnore (string[]? value)
		{
			const string __id = "setErrorsToIgnore.([Ljava/lang/String;)V";
			// Builds a Java String[] holding one Java string per managed element.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Writes any elements the Java setter replaced back into the caller's managed
				// array before freeing the local array reference.
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback for a managed SetFatalErrors override.
		/// </summary>
		static Delegate GetSetFatalErrors_arrayLjava_lang_String_Handler ()
		{
			if (cb_setFatalErrors_arrayLjava_lang_String_ == null)
				cb_setFatalErrors_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetFatalErrors_arrayLjava_lang_String_));
			return cb_setFatalErrors_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Same copy in, call, copy back order as n_SetErrorsToIgnore.
		/// </summary>
		static void n_SetFatalErrors_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = (string[]?) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetFatalErrors (value);
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		/// <summary>
		/// Same marshalling as SetErrorsToIgnore, against setFatalErrors.
		/// </summary>
		[Register ("setFatalErrors", "([Ljava/lang/String;)V", "GetSetFatalErrors_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetFatalErrors (string[]? value)
		{
			const string __id = "setFatalErrors.([Ljava/lang/String;)V";
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback for a managed SetNonFatalErrors override.
		/// </summary>
		static Delegate GetSetNonFatalErrors_arrayLjava_lang_String_Handler ()
		{
			if (cb_setNonFatalErrors_arrayLjava_lang_String_ == null)
				cb_setNonFatalErrors_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetNonFatalErrors_arrayLjava_lang_String_));
			return cb_setNonFatalErrors_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Same copy in, call, copy back order as n_SetErrorsToIgnore.
		/// </summary>
		static void n_SetNonFatalErrors_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = (string[]?) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetNonFatalErrors (value);
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		/// <summary>
		/// Same marshalling as SetErrorsToIgnore, against setNonFatalErrors.
		/// </summary>
		[Register ("setNonFatalErrors", "([Ljava/lang/String;)V", "GetSetNonFatalErrors_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetNonFatalErrors (string[]? value)
		{
			const string __id = "setNonFatalErrors.([Ljava/lang/String;)V";
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback for a managed SetTransportFormat override.
		/// </summary>
		static Delegate GetSetTransportFormat_Ljava_lang_String_Handler ()
		{
			if (cb_setTransportFormat_Ljava_lang_String_ == null)
				cb_setTransportFormat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTransportFormat_Ljava_lang_String_));
			return cb_setTransportFormat_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without owning its reference and passes it to the virtual
		/// setter.
		/// </summary>
		static void n_SetTransportFormat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetTransportFormat (value);
		}

		/// <summary>
		/// Unlike the array setters, nothing is copied back, since a Java string cannot be changed
		/// in place; the local string reference is always deleted.
		/// </summary>
		[Register ("setTransportFormat", "(Ljava/lang/String;)V", "GetSetTransportFormat_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTransportFormat (string? value)
		{
			const string __id = "setTransportFormat.(Ljava/lang/String;)V";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Calls toBundle nonvirtually, so the Java class's own implementation runs, and the empty
		/// connector leaves no Java-to-managed callback; the Bundle wrapper takes over the returned
		/// local reference, and a null result gives null.
		/// </summary>
		[Register ("toBundle", "()Landroid/os/Bundle;", "")]
		public unsafe global::Android.OS.Bundle? ToBundle ()
		{
			const string __id = "toBundle.()Landroid/os/Bundle;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Invokes the static Java method of this name with no arguments and no result, and the
		/// Obsolete attribute flags each C# use.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("getAdsAfterStop$annotations", "()V", "")]
		public static unsafe void GetAdsAfterStop ()
		{
			const string __id = "getAdsAfterStop$annotations.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Same static no-argument call as GetAdsAfterStop, for getExperimentIds$annotations.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("getExperimentIds$annotations", "()V", "")]
		public static unsafe void GetExperimentIds ()
		{
			const string __id = "getExperimentIds$annotations.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Same static no-argument call, for isParseDash$annotations.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("isParseDash$annotations", "()V", "")]
		public static unsafe void IsParseDash ()
		{
			const string __id = "isParseDash$annotations.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Same static no-argument call, for isParseHls$annotations.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("isParseHls$annotations", "()V", "")]
		public static unsafe void IsParseHls ()
		{
			const string __id = "isParseHls$annotations.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Same static no-argument call, for isParseLocationHeader$annotations.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("isParseLocationHeader$annotations", "()V", "")]
		public static unsafe void IsParseLocationHeader ()
		{
			const string __id = "isParseLocationHeader$annotations.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Shared lookup table for every instance and static call above; it binds the Java class
		/// name to this managed type, and each __id string is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/plugin/Options", typeof (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options));

		/// <summary>
		/// Peer for the Java Options$Companion class; it keeps its own _members, and the overrides
		/// below point the runtime at that class instead of Options.
		/// </summary>
		[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/plugin/Options$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Class reference taken from this nested type's own _members, not the outer one.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returning the nested _members makes member lookups on a Companion instance use
				// the Options$Companion class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The runtime compares an instance's class with this threshold to choose virtual
				// or nonvirtual dispatch.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed counterpart of ThresholdClass, set to this nested type.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Companion handle, taking or sharing ownership as transfer
			/// says.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Calls the Java constructor that takes a Kotlin DefaultConstructorMarker; a null
			/// marker is passed as Java null.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java object is already bound to this peer, so creating
				// a second one is skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// StartCreateInstance creates the Java object for the runtime type, SetHandle
					// binds it to this peer, and only then does FinishCreateInstance run the
					// constructor, so the handle is set before the Java constructor runs.
					var __rm = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive until its handle has been used by the
					// constructor call.
					GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Lookup table for Options$Companion, used by every override in this nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/plugin/Options$Companion", typeof (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options.Companion));

		}

		/// <summary>
		/// Peer for the Java StreamingProtocol holder; each const copies the value of the matching
		/// Java field, so C# callers read it without a JNI call.
		/// </summary>
		[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/plugin/Options$StreamingProtocol", DoNotGenerateAcw=true)]
		public sealed class StreamingProtocol : global::Java.Lang.Object {

			[global::Android.Runtime.Register ("DASH")]
			public const string Dash = (string) "DASH";

			[global::Android.Runtime.Register ("HDS")]
			public const string Hds = (string) "HDS";

			[global::Android.Runtime.Register ("HLS")]
			public const string Hls = (string) "HLS";

			[global::Android.Runtime.Register ("MSS")]
			public const string Mss = (string) "MSS";

			[global::Android.Runtime.Register ("RTMP")]
			public const string Rtmp = (string) "RTMP";

			[global::Android.Runtime.Register ("RTP")]
			public const string Rtp = (string) "RTP";

			[global::Android.Runtime.Register ("RTSP")]
			public const string Rtsp = (string) "RTSP";

			/// <summary>
			/// Reads the Java static INSTANCE field on each access and wraps the returned local
			/// reference, taking it over.
			/// </summary>
			[global::Android.Runtime.Register ("INSTANCE")]
			public static unsafe global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options.StreamingProtocol Instance {
				get {
					const string __id = "INSTANCE.Lcom/zentemex/zenrotra/lib6/plugin/Options$StreamingProtocol;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options.StreamingProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class reference from this nested type's own _members.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points member lookups on StreamingProtocol instances at its own Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Threshold class used when choosing virtual or nonvirtual dispatch for this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed counterpart of ThresholdClass, set to this nested type.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java StreamingProtocol handle with the given ownership; the
			/// Instance getter reaches Java objects of this type this way.
			/// </summary>
			internal StreamingProtocol (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Lookup table for Options$StreamingProtocol, used by Instance and the overrides
			/// above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/plugin/Options$StreamingProtocol", typeof (global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options.StreamingProtocol));

		}

		[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/plugin/Options$TransportFormat", DoNotGenerateAcw=true)]
		public sealed partial class TransportFormat : global::Java.Lang.Object {

			/// <summary>
			/// String constants copied from the Java TransportFormat fields, available in C#
			/// without a JNI call.
			/// </summary>
			[global::Android.Runtime.Register ("CMF")]
			public const string Cmf = (string) "CMF";

			[global::Android.Runtime.Register ("MP4")]
			public const string Mp4 = (string) "MP4";

			[global::Android.Runtime.Register ("TS")]
			public const string Ts = (string) "TS";

			/// <summary>
			/// Reads the Java static INSTANCE field on each access and wraps the returned local
			/// reference.
			/// </summary>
			[global::Android.Runtime.Register ("INSTANCE")]
			public static unsafe global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options.TransportFormat Instance {
				get {
					const string __id = "INSTANCE.Lcom/zentemex/zenrotra/lib6/plugin/Options$TransportFormat;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options.TransportFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class reference from this nested type's own _members.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points member lookups on TransportFormat instances at its own Java class.
				get { return _members; }
			}
		}
	}
}
