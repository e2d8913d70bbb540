/*
 * Exposes a set of Java options on the managed Options object as C# properties that call the
 * matching Java getters and setters through JNI: string custom dimensions 2 to 9 and 20, a Bundle
 * of custom dimensions, and a DRM string. For the content duration, only the Java-to-C# handlers
 * appear. Each Java accessor also gets a static Get...Handler, which builds and caches a delegate
 * to an n_ method. Java calls that n_ method when it runs the accessor on an object whose managed
 * type overrides the property. Each Register attribute ties an accessor to its Java name, its JNI
 * signature and its handler, so those three strings must match each other and the n_ method's
 * delegate shape.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin {
	public partial class Options : global::Java.Lang.Object {
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks up this handler by the name given in a Register attribute. It wraps
		/// n_GetContentDuration in a delegate that Java can call through JNI.
		/// </summary>
		static Delegate GetGetContentDurationHandler ()
		{
			// The delegate is created only on the first request and kept in a static field, so
			// every later registration reuses the same instance.
			if (cb_getContentDuration == null)
				cb_getContentDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentDuration);
			return cb_getContentDuration;
		}

		/// <summary>
		/// Java calls this with its JNI environment and a handle to the Java object; the Java
		/// object is reached through that handle.
		/// </summary>
		static IntPtr n_GetContentDuration (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the handle owned by the Java caller, so the managed peer is
			// found or wrapped without deleting the caller's reference.
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Double's Java object, or a zero handle when the
			// property is null, for the Java caller to receive as its result.
			return JNIEnv.ToLocalJniHandle (__this.ContentDuration);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Looks up the callback for setContentDuration(Double). The _PPL_V delegate shape means
		/// environment, this and one object argument, with a void return.
		/// </summary>
		static Delegate GetSetContentDuration_Ljava_lang_Double_Handler ()
		{
			if (cb_setContentDuration_Ljava_lang_Double_ == null)
				cb_setContentDuration_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentDuration_Ljava_lang_Double_);
			return cb_setContentDuration_Ljava_lang_Double_;
		}

		/// <summary>
		/// Runs when Java sets the duration on an object whose managed type overrides the property,
		/// and passes the Java value on to that override.
		/// </summary>
		static void n_SetContentDuration_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native__set___)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Double handle is wrapped without taking ownership, because the Java
			// caller still owns its reference.
			global::Java.Lang.Double? __v = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native__set___, JniHandleOwnership.DoNotTransfer);
			// The wrapped value is handed to the managed property, so any C# override of
			// ContentDuration runs here.
			__this.ContentDuration = __v!;
		}
#pragma warning restore 0169
		/// <summary>
		/// A string property whose getter and setter both call into Java on this instance's peer.
		/// The unsafe modifier is needed only for the stackalloc argument buffer in the setter.
		/// </summary>
		public virtual unsafe string ContentCustomDimension2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension2' and count(parameter)=0]"
			[Register ("getContentCustomDimension2", "()Ljava/lang/String;", "GetGetContentCustomDimension2Handler")]
			get {
				// The id is the Java method name plus its JNI signature. "()Ljava/lang/String;"
				// means no parameters and a String result, and this text must match the Java
				// method exactly for the lookup to succeed.
				const string __id = "getContentCustomDimension2.()Ljava/lang/String;";
				// Calls the Java getter, then converts the returned Java string to a C# string.
				// TransferLocalRef lets the conversion free the local reference, so repeated reads
				// don't pile up JNI local references.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension2", "(Ljava/lang/String;)V", "GetSetContentCustomDimension2_Ljava_lang_String_Handler")]
			set {
				// "(Ljava/lang/String;)V" is one String parameter and a void result, matching the
				// single argument packed below.
				const string __id = "setContentCustomDimension2.(Ljava/lang/String;)V";
				// The C# string is copied into a new Java string. This code owns the returned
				// local reference and must release it.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try/finally releases the Java string even if the Java setter throws.
				try {
					// The one-element argument buffer lives on the stack, so it needs no heap
					// allocation and is valid only until this accessor returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Slot 0 holds the Java string handle, the setter's only parameter.
					__args [0] = new JniArgumentValue (native_value);
					// Runs the Java setter on this object's peer. For example, setting the value
					// to "a" passes a fresh Java string "a" here, and that string is deleted right
					// after.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference here keeps JNI's limited local reference table
					// from filling up when the setter is called many times in one native frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate pattern as the other handlers, here for the dimension 20
		/// getter.
		/// </summary>
		static Delegate GetGetContentCustomDimension20Handler ()
		{
			if (cb_getContentCustomDimension20 == null)
				cb_getContentCustomDimension20 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension20);
			return cb_getContentCustomDimension20;
		}

		/// <summary>
		/// Serves Java calls to getContentCustomDimension20 by reading the managed property, which
		/// may be a C# override.
		/// </summary>
		static IntPtr n_GetContentCustomDimension20 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed result into a new Java string local reference, which
			// becomes the Java method's return value.
			return JNIEnv.NewString (__this.ContentCustomDimension20);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Supplies and caches the delegate that lets Java call the dimension 20 setter in managed
		/// code.
		/// </summary>
		static Delegate GetSetContentCustomDimension20_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension20_Ljava_lang_String_ == null)
				cb_setContentCustomDimension20_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension20_Ljava_lang_String_);
			return cb_setContentCustomDimension20_Ljava_lang_String_;
		}

		/// <summary>
		/// native_value is a Java string handle owned by the caller, not by this method.
		/// </summary>
		static void n_SetContentCustomDimension20_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string. DoNotTransfer keeps the caller's
			// reference valid after the copy.
			string? __v = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property sends the value to any managed override of
			// ContentCustomDimension20.
			__this.ContentCustomDimension20 = __v!;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attributes name GetGetContentCustomDimension20Handler and its setter
		/// counterpart, so renaming either handler also requires changing these strings.
		/// </summary>
		public virtual unsafe string ContentCustomDimension20 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension20' and count(parameter)=0]"
			[Register ("getContentCustomDimension20", "()Ljava/lang/String;", "GetGetContentCustomDimension20Handler")]
			get {
				// The id must differ from the dimension 2 id only in the method name. A mistyped
				// digit would resolve a different Java method.
				const string __id = "getContentCustomDimension20.()Ljava/lang/String;";
				// The returned local reference is freed once the conversion to a C# string
				// finishes.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension20' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension20", "(Ljava/lang/String;)V", "GetSetContentCustomDimension20_Ljava_lang_String_Handler")]
			set {
				const string __id = "setContentCustomDimension20.(Ljava/lang/String;)V";
				// A fresh Java copy of value is created for each call, and this setter frees it in
				// the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The release runs whether or not the Java call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the dimension 3 getter. The field stays null until Java first asks
		/// for this handler.
		/// </summary>
		static Delegate GetGetContentCustomDimension3Handler ()
		{
			if (cb_getContentCustomDimension3 == null)
				cb_getContentCustomDimension3 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension3);
			return cb_getContentCustomDimension3;
		}

		/// <summary>
		/// Entry point from Java for reading dimension 3 on a managed-backed object.
		/// </summary>
		static IntPtr n_GetContentCustomDimension3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is converted into a Java string that the caller receives as a
			// local reference.
			return JNIEnv.NewString (__this.ContentCustomDimension3);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the dimension 3 setter delegate only once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetSetContentCustomDimension3_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension3_Ljava_lang_String_ == null)
				cb_setContentCustomDimension3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension3_Ljava_lang_String_);
			return cb_setContentCustomDimension3_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for writing dimension 3 on a managed-backed object.
		/// </summary>
		static void n_SetContentCustomDimension3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string without taking ownership of the caller's handle.
			string? __v = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ContentCustomDimension3 = __v!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Dimension 3 works like dimension 2: the getter reads through Java and the setter copies
		/// the value into a temporary Java string.
		/// </summary>
		public virtual unsafe string ContentCustomDimension3 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension3' and count(parameter)=0]"
			[Register ("getContentCustomDimension3", "()Ljava/lang/String;", "GetGetContentCustomDimension3Handler")]
			get {
				const string __id = "getContentCustomDimension3.()Ljava/lang/String;";
				// The id selects getContentCustomDimension3 with no parameters and a String
				// result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension3", "(Ljava/lang/String;)V", "GetSetContentCustomDimension3_Ljava_lang_String_Handler")]
			set {
				const string __id = "setContentCustomDimension3.(Ljava/lang/String;)V";
				// For example, assigning "x" creates a Java "x", passes it as args[0] to
				// setContentCustomDimension3, and deletes it in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary Java string whatever the outcome of the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily created, cached callback delegate for the dimension 4 getter.
		/// </summary>
		static Delegate GetGetContentCustomDimension4Handler ()
		{
			if (cb_getContentCustomDimension4 == null)
				cb_getContentCustomDimension4 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension4);
			return cb_getContentCustomDimension4;
		}

		/// <summary>
		/// Java invokes this to read dimension 4 from the managed object.
		/// </summary>
		static IntPtr n_GetContentCustomDimension4 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands back a new Java string built from the managed value.
			return JNIEnv.NewString (__this.ContentCustomDimension4);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate that lets Java's dimension 4 setter reach managed code.
		/// </summary>
		static Delegate GetSetContentCustomDimension4_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension4_Ljava_lang_String_ == null)
				cb_setContentCustomDimension4_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension4_Ljava_lang_String_);
			return cb_setContentCustomDimension4_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java with a string handle that it keeps owning.
		/// </summary>
		static void n_SetContentCustomDimension4_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed copy of the Java string is made here, and the handle is left untouched.
			string? __v = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ContentCustomDimension4 = __v!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Dimension 4 property. Each access crosses into Java, so reading it twice makes two JNI
		/// calls.
		/// </summary>
		public virtual unsafe string ContentCustomDimension4 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension4' and count(parameter)=0]"
			[Register ("getContentCustomDimension4", "()Ljava/lang/String;", "GetGetContentCustomDimension4Handler")]
			get {
				const string __id = "getContentCustomDimension4.()Ljava/lang/String;";
				// The Java method's String result is converted and its local reference freed.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension4' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension4", "(Ljava/lang/String;)V", "GetSetContentCustomDimension4_Ljava_lang_String_Handler")]
			set {
				const string __id = "setContentCustomDimension4.(Ljava/lang/String;)V";
				// The Java string created here is owned by this setter until the finally block
				// deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Balances the NewString above.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the dimension 5 getter, filled on first use.
		/// </summary>
		static Delegate GetGetContentCustomDimension5Handler ()
		{
			if (cb_getContentCustomDimension5 == null)
				cb_getContentCustomDimension5 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension5);
			return cb_getContentCustomDimension5;
		}

		/// <summary>
		/// Reads dimension 5 on behalf of a Java caller.
		/// </summary>
		static IntPtr n_GetContentCustomDimension5 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentCustomDimension5);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the dimension 5 setter, filled on first use.
		/// </summary>
		static Delegate GetSetContentCustomDimension5_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension5_Ljava_lang_String_ == null)
				cb_setContentCustomDimension5_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension5_Ljava_lang_String_);
			return cb_setContentCustomDimension5_Ljava_lang_String_;
		}

		/// <summary>
		/// Writes dimension 5 on behalf of a Java caller.
		/// </summary>
		static void n_SetContentCustomDimension5_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __v = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ContentCustomDimension5 = __v!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Dimension 5 property, backed by getContentCustomDimension5 and
		/// setContentCustomDimension5 in Java.
		/// </summary>
		public virtual unsafe string ContentCustomDimension5 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension5' and count(parameter)=0]"
			[Register ("getContentCustomDimension5", "()Ljava/lang/String;", "GetGetContentCustomDimension5Handler")]
			get {
				const string __id = "getContentCustomDimension5.()Ljava/lang/String;";
				// TransferLocalRef frees the returned reference after the string is read.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension5", "(Ljava/lang/String;)V", "GetSetContentCustomDimension5_Ljava_lang_String_Handler")]
			set {
				const string __id = "setContentCustomDimension5.(Ljava/lang/String;)V";
				// The new Java string must be freed below, because nothing else holds or releases
				// it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally so an exception from Java doesn't leak the reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Dimension 6 getter callback, created once and then reused.
		/// </summary>
		static Delegate GetGetContentCustomDimension6Handler ()
		{
			if (cb_getContentCustomDimension6 == null)
				cb_getContentCustomDimension6 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension6);
			return cb_getContentCustomDimension6;
		}

		/// <summary>
		/// Java's route into the managed dimension 6 getter.
		/// </summary>
		static IntPtr n_GetContentCustomDimension6 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentCustomDimension6);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Dimension 6 setter callback, created once and then reused.
		/// </summary>
		static Delegate GetSetContentCustomDimension6_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension6_Ljava_lang_String_ == null)
				cb_setContentCustomDimension6_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension6_Ljava_lang_String_);
			return cb_setContentCustomDimension6_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's route into the managed dimension 6 setter.
		/// </summary>
		static void n_SetContentCustomDimension6_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __v = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ContentCustomDimension6 = __v!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Dimension 6 property. The get and set ids below must name the Java accessors for index
		/// 6.
		/// </summary>
		public virtual unsafe string ContentCustomDimension6 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension6' and count(parameter)=0]"
			[Register ("getContentCustomDimension6", "()Ljava/lang/String;", "GetGetContentCustomDimension6Handler")]
			get {
				const string __id = "getContentCustomDimension6.()Ljava/lang/String;";
				// Converts the Java getter's String result and releases its local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension6' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension6", "(Ljava/lang/String;)V", "GetSetContentCustomDimension6_Ljava_lang_String_Handler")]
			set {
				const string __id = "setContentCustomDimension6.(Ljava/lang/String;)V";
				// The Java copy of value is passed as the setter's single argument.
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

#pragma warning disable 0169
		/// <summary>
		/// Dimension 7 getter callback, cached after the first request.
		/// </summary>
		static Delegate GetGetContentCustomDimension7Handler ()
		{
			if (cb_getContentCustomDimension7 == null)
				cb_getContentCustomDimension7 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension7);
			return cb_getContentCustomDimension7;
		}

		/// <summary>
		/// Serves Java reads of dimension 7 from the managed property.
		/// </summary>
		static IntPtr n_GetContentCustomDimension7 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentCustomDimension7);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Dimension 7 setter callback, cached after the first request.
		/// </summary>
		static Delegate GetSetContentCustomDimension7_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension7_Ljava_lang_String_ == null)
				cb_setContentCustomDimension7_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension7_Ljava_lang_String_);
			return cb_setContentCustomDimension7_Ljava_lang_String_;
		}

		/// <summary>
		/// Serves Java writes of dimension 7 into the managed property.
		/// </summary>
		static void n_SetContentCustomDimension7_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __v = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ContentCustomDimension7 = __v!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Dimension 7 property, with the same JNI round trip and reference handling as the other
		/// dimension strings.
		/// </summary>
		public virtual unsafe string ContentCustomDimension7 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension7' and count(parameter)=0]"
			[Register ("getContentCustomDimension7", "()Ljava/lang/String;", "GetGetContentCustomDimension7Handler")]
			get {
				const string __id = "getContentCustomDimension7.()Ljava/lang/String;";
				// The returned local reference is consumed by the conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension7' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension7", "(Ljava/lang/String;)V", "GetSetContentCustomDimension7_Ljava_lang_String_Handler")]
			set {
				const string __id = "setContentCustomDimension7.(Ljava/lang/String;)V";
				// This setter owns the temporary Java string until the finally block.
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

#pragma warning disable 0169
		/// <summary>
		/// Dimension 8 getter callback, built on the first lookup.
		/// </summary>
		static Delegate GetGetContentCustomDimension8Handler ()
		{
			if (cb_getContentCustomDimension8 == null)
				cb_getContentCustomDimension8 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension8);
			return cb_getContentCustomDimension8;
		}

		/// <summary>
		/// Lets Java read dimension 8 through the managed property.
		/// </summary>
		static IntPtr n_GetContentCustomDimension8 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentCustomDimension8);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Dimension 8 setter callback, built on the first lookup.
		/// </summary>
		static Delegate GetSetContentCustomDimension8_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension8_Ljava_lang_String_ == null)
				cb_setContentCustomDimension8_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension8_Ljava_lang_String_);
			return cb_setContentCustomDimension8_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets Java write dimension 8 through the managed property.
		/// </summary>
		static void n_SetContentCustomDimension8_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __v = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ContentCustomDimension8 = __v!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Dimension 8 property, calling getContentCustomDimension8 and setContentCustomDimension8
		/// on the peer.
		/// </summary>
		public virtual unsafe string ContentCustomDimension8 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension8' and count(parameter)=0]"
			[Register ("getContentCustomDimension8", "()Ljava/lang/String;", "GetGetContentCustomDimension8Handler")]
			get {
				const string __id = "getContentCustomDimension8.()Ljava/lang/String;";
				// Reads the Java String result, and the local reference is freed afterwards.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension8' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension8", "(Ljava/lang/String;)V", "GetSetContentCustomDimension8_Ljava_lang_String_Handler")]
			set {
				const string __id = "setContentCustomDimension8.(Ljava/lang/String;)V";
				// Java string created per assignment and deleted after the call.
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

#pragma warning disable 0169
		/// <summary>
		/// Dimension 9 getter callback, created lazily.
		/// </summary>
		static Delegate GetGetContentCustomDimension9Handler ()
		{
			if (cb_getContentCustomDimension9 == null)
				cb_getContentCustomDimension9 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension9);
			return cb_getContentCustomDimension9;
		}

		/// <summary>
		/// Java's path to the managed dimension 9 getter.
		/// </summary>
		static IntPtr n_GetContentCustomDimension9 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentCustomDimension9);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Dimension 9 setter callback, created lazily.
		/// </summary>
		static Delegate GetSetContentCustomDimension9_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension9_Ljava_lang_String_ == null)
				cb_setContentCustomDimension9_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension9_Ljava_lang_String_);
			return cb_setContentCustomDimension9_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's path to the managed dimension 9 setter.
		/// </summary>
		static void n_SetContentCustomDimension9_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __v = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ContentCustomDimension9 = __v!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Dimension 9 property, the last numbered string dimension here apart from 20.
		/// </summary>
		public virtual unsafe string ContentCustomDimension9 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension9' and count(parameter)=0]"
			[Register ("getContentCustomDimension9", "()Ljava/lang/String;", "GetGetContentCustomDimension9Handler")]
			get {
				const string __id = "getContentCustomDimension9.()Ljava/lang/String;";
				// Converts and releases the Java getter's String result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension9' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension9", "(Ljava/lang/String;)V", "GetSetContentCustomDimension9_Ljava_lang_String_Handler")]
			set {
				const string __id = "setContentCustomDimension9.(Ljava/lang/String;)V";
				// Temporary Java string for the setter argument, freed in finally.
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

#pragma warning disable 0169
		/// <summary>
		/// Handler for the Bundle getter. It uses the same _PP_L shape as the string getters
		/// because a Bundle is also returned as an object handle.
		/// </summary>
		static Delegate GetGetContentCustomDimensionsHandler ()
		{
			if (cb_getContentCustomDimensions == null)
				cb_getContentCustomDimensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimensions);
			return cb_getContentCustomDimensions;
		}

		/// <summary>
		/// Java calls this to fetch the Bundle from a managed-backed object.
		/// </summary>
		static IntPtr n_GetContentCustomDimensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the string getters, this passes the managed Bundle's own Java object back as
			// a new local reference, not a copy, or a zero handle when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.ContentCustomDimensions);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for setContentCustomDimensions(Bundle), cached after the first request.
		/// </summary>
		static Delegate GetSetContentCustomDimensions_Landroid_os_Bundle_Handler ()
		{
			if (cb_setContentCustomDimensions_Landroid_os_Bundle_ == null)
				cb_setContentCustomDimensions_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimensions_Landroid_os_Bundle_);
			return cb_setContentCustomDimensions_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The incoming handle points at a Java Bundle that stays owned by the caller.
		/// </summary>
		static void n_SetContentCustomDimensions_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the managed Bundle wrapper for that Java object, without deleting
			// the caller's reference.
			global::Android.OS.Bundle? __v = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_value, JniHandleOwnership.DoNotTransfer);
			// The wrapper, which may be null, is given to the managed property and reaches any
			// override.
			__this.ContentCustomDimensions = __v!;
		}
#pragma warning restore 0169

		/// <summary>
		/// A nullable Bundle property. Its values are Java objects shared by reference with the
		/// Java side, unlike the string properties, which copy text across.
		/// </summary>
		public virtual unsafe global::Android.OS.Bundle? ContentCustomDimensions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimensions' and count(parameter)=0]"
			[Register ("getContentCustomDimensions", "()Landroid/os/Bundle;", "GetGetContentCustomDimensionsHandler")]
			get {
				const string __id = "getContentCustomDimensions.()Landroid/os/Bundle;";
				// Wraps the Bundle returned by Java in a managed object and takes over its local
				// reference, reusing an existing wrapper when the runtime already has one for that
				// object.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimensions' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
			[Register ("setContentCustomDimensions", "(Landroid/os/Bundle;)V", "GetSetContentCustomDimensions_Landroid_os_Bundle_Handler")]
			set {
				// Signature "(Landroid/os/Bundle;)V" takes one Bundle and returns nothing.
				const string __id = "setContentCustomDimensions.(Landroid/os/Bundle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Bundle becomes a zero handle, which Java sees as null. Otherwise the
					// Bundle's existing handle is passed, so no new reference is created and none
					// needs deleting.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls the Java setter with the Bundle, so the Java side receives that same
					// object, not a copy.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so it can't be collected
					// or finalized, freeing its handle, while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the DRM string getter, cached like the dimension handlers.
		/// </summary>
		static Delegate GetGetContentDrmHandler ()
		{
			if (cb_getContentDrm == null)
				cb_getContentDrm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentDrm);
			return cb_getContentDrm;
		}

		/// <summary>
		/// Serves Java reads of the DRM string from the managed property.
		/// </summary>
		static IntPtr n_GetContentDrm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the DRM value as a new Java string local reference.
			return JNIEnv.NewString (__this.ContentDrm);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler for the DRM string setter, cached after the first use.
		/// </summary>
		static Delegate GetSetContentDrm_Ljava_lang_String_Handler ()
		{
			if (cb_setContentDrm_Ljava_lang_String_ == null)
				cb_setContentDrm_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentDrm_Ljava_lang_String_);
			return cb_setContentDrm_Ljava_lang_String_;
		}

		/// <summary>
		/// Serves Java writes of the DRM string into the managed property.
		/// </summary>
		static void n_SetContentDrm_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the caller's Java string without taking its reference.
			string? __v = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ContentDrm = __v!;
		}
#pragma warning restore 0169

		/// <summary>
		/// DRM string property, using the same String marshalling as the dimension properties.
		/// </summary>
		public virtual unsafe string ContentDrm {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentDrm' and count(parameter)=0]"
			[Register ("getContentDrm", "()Ljava/lang/String;", "GetGetContentDrmHandler")]
			get {
				const string __id = "getContentDrm.()Ljava/lang/String;";
				// Converts getContentDrm's String result and frees the returned local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentDrm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentDrm", "(Ljava/lang/String;)V", "GetSetContentDrm_Ljava_lang_String_Handler")]
			set {
				const string __id = "setContentDrm.(Ljava/lang/String;)V";
				// A new Java string is created for the setter argument and owned by this accessor.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees that Java string after the call, even if setContentDrm throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
