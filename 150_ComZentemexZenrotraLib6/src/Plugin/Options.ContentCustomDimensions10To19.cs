/*
 * Exposes the string getter and setter pairs of the Java class Options as .NET properties
 * (dimensions 1 and 10 through 19), and supplies JNI callbacks (dimensions 2 and 10 through 19) so
 * Java can reach managed overrides. From .NET to Java, each property accessor calls the Java
 * method through _members, using a "name.signature" string. It converts between .NET strings and
 * JNI string references, and releases local references. From Java to .NET, each accessor's
 * Register attribute names a static handler factory. On first use, the factory builds a delegate
 * around an n_ callback and caches it in a static cb_ field; the callback finds the managed
 * Options instance and forwards to the virtual property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']"
	public partial class Options : global::Java.Lang.Object {
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Java getter getContentCustomDimension10, found by name through the
		/// third argument of the Register attribute on the ContentCustomDimension10 getter. It
		/// returns the delegate that the Android runtime binds to the Java method when a managed
		/// subclass overrides the property.
		/// </summary>
		static Delegate GetGetContentCustomDimension10Handler ()
		{
			// The delegate is built only on the first call and kept in a static field, so later
			// registrations reuse the same instance. Two threads arriving together may each build
			// one, and the last assignment is kept; both wrap the same callback.
			if (cb_getContentCustomDimension10 == null)
				cb_getContentCustomDimension10 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension10);
			// The delegate type matches the callback's shape: two pointers in (JNI environment and
			// Java object) and one reference returned.
			return cb_getContentCustomDimension10;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java object's reference. Its return
		/// value becomes the Java method's String result.
		/// </summary>
		static IntPtr n_GetContentCustomDimension10 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the JNI caller, so this lookup
			// does not delete the reference; it yields the managed instance paired with that Java
			// object.
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so a managed override supplies the value. For
			// example, an override returning "news" makes NewString hand Java a fresh string
			// reference holding "news".
			return JNIEnv.NewString (__this.ContentCustomDimension10);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector, named by the setter's Register attribute. It differs from the getter
		/// connector only in the delegate shape: a third pointer carries the string argument, and
		/// nothing is returned.
		/// </summary>
		static Delegate GetSetContentCustomDimension10_Ljava_lang_String_Handler ()
		{
			// Same lazy caching as the getter connector, in a separate static field.
			if (cb_setContentCustomDimension10_Ljava_lang_String_ == null)
				cb_setContentCustomDimension10_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension10_Ljava_lang_String_);
			return cb_setContentCustomDimension10_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET entry for setContentCustomDimension10(String): it converts the argument,
		/// then assigns it through the virtual property.
		/// </summary>
		static void n_SetContentCustomDimension10_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			// The Java object reference is only borrowed for this call, hence DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference belongs to the Java caller, hence DoNotTransfer; GetString
			// copies its characters into a .NET string. The ! only silences the nullable check, so
			// a null Java argument still arrives as null.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual setter lets a managed override receive the value.
			__this.ContentCustomDimension10 = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// unsafe is needed because the setter builds its argument array with stackalloc.
		/// </summary>
		public virtual unsafe string? ContentCustomDimension10 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension10' and count(parameter)=0]"
			[Register ("getContentCustomDimension10", "()Ljava/lang/String;", "GetGetContentCustomDimension10Handler")]
			get {
				// The call returns a local reference; TransferLocalRef lets GetString copy the
				// text into a .NET string and release that reference, so repeated reads do not
				// pile up local references.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentCustomDimension10.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension10' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension10", "(Ljava/lang/String;)V", "GetSetContentCustomDimension10_Ljava_lang_String_Handler")] set {
				// Creates a Java string local reference from the .NET value. It is released in the
				// finally block below, because local references take slots in a limited per-thread
				// table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One JNI argument slot on the stack, matching the single parameter in the
					// signature (Ljava/lang/String;)V.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The "name.signature" key identifies the Java method. The call is virtual, so
					// an override in a Java subclass runs instead of the base method.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentCustomDimension10.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Placed in finally so the string reference is freed even when the Java method
					// throws. A loop that sets the value 10,000 times therefore leaves no
					// references behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for dimension 11. Its name must match the third Register argument on
		/// the ContentCustomDimension11 getter exactly, since the lookup is by string and a renamed
		/// method would no longer be found.
		/// </summary>
		static Delegate GetGetContentCustomDimension11Handler ()
		{
			// Fills cb_getContentCustomDimension11 on the first request; later requests return the
			// cached delegate unchanged.
			if (cb_getContentCustomDimension11 == null)
				cb_getContentCustomDimension11 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension11);
			return cb_getContentCustomDimension11;
		}

		static IntPtr n_GetContentCustomDimension11 (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed instance without taking ownership of the Java reference.
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the property's current value into a new Java string for the caller.
			return JNIEnv.NewString (__this.ContentCustomDimension11);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetContentCustomDimension11_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension11_Ljava_lang_String_ == null)
				cb_setContentCustomDimension11_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension11_Ljava_lang_String_);
			return cb_setContentCustomDimension11_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET setter callback for dimension 11; both pointers are valid only during this
		/// call, which is why each is converted before use.
		/// </summary>
		static void n_SetContentCustomDimension11_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument into a .NET string; the caller keeps its own reference.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.ContentCustomDimension11 = value;
		}
#pragma warning restore 0169

		public virtual unsafe string? ContentCustomDimension11 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension11' and count(parameter)=0]"
			[Register ("getContentCustomDimension11", "()Ljava/lang/String;", "GetGetContentCustomDimension11Handler")]
			get {
				// Calls Java, copies the returned string, then releases the local reference in one
				// step.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentCustomDimension11.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension11' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension11", "(Ljava/lang/String;)V", "GetSetContentCustomDimension11_Ljava_lang_String_Handler")] set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentCustomDimension11.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Pairs with the NewString above, so each setter call creates and frees
					// exactly one string reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for dimension 12, cached in cb_getContentCustomDimension12 after the
		/// first call.
		/// </summary>
		static Delegate GetGetContentCustomDimension12Handler ()
		{
			if (cb_getContentCustomDimension12 == null)
				cb_getContentCustomDimension12 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension12);
			return cb_getContentCustomDimension12;
		}

		static IntPtr n_GetContentCustomDimension12 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed override's return value reaches Java through this fresh string reference.
			return JNIEnv.NewString (__this.ContentCustomDimension12);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for dimension 12; its delegate type carries the extra string pointer.
		/// </summary>
		static Delegate GetSetContentCustomDimension12_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension12_Ljava_lang_String_ == null)
				cb_setContentCustomDimension12_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension12_Ljava_lang_String_);
			return cb_setContentCustomDimension12_Ljava_lang_String_;
		}

		static void n_SetContentCustomDimension12_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The text is copied into a .NET string here, so the .NET value stays usable after
			// Java reclaims its argument reference.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.ContentCustomDimension12 = value;
		}
#pragma warning restore 0169

		public virtual unsafe string? ContentCustomDimension12 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension12' and count(parameter)=0]"
			[Register ("getContentCustomDimension12", "()Ljava/lang/String;", "GetGetContentCustomDimension12Handler")]
			get {
				// TransferLocalRef hands the returned reference to GetString, which frees it after
				// copying.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentCustomDimension12.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension12' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension12", "(Ljava/lang/String;)V", "GetSetContentCustomDimension12_Ljava_lang_String_Handler")] set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The stack memory lasts only until the setter returns, which is enough
					// because the invoke reads the arguments during the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentCustomDimension12.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for dimension 13, reached by the name in the getter's Register
		/// attribute.
		/// </summary>
		static Delegate GetGetContentCustomDimension13Handler ()
		{
			if (cb_getContentCustomDimension13 == null)
				cb_getContentCustomDimension13 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension13);
			return cb_getContentCustomDimension13;
		}

		static IntPtr n_GetContentCustomDimension13 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual property, so a subclass override decides the value Java
			// receives.
			return JNIEnv.NewString (__this.ContentCustomDimension13);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetContentCustomDimension13_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension13_Ljava_lang_String_ == null)
				cb_setContentCustomDimension13_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension13_Ljava_lang_String_);
			return cb_setContentCustomDimension13_Ljava_lang_String_;
		}

		/// <summary>
		/// Setter callback for dimension 13: it resolves the instance, copies the string, then
		/// assigns it.
		/// </summary>
		static void n_SetContentCustomDimension13_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.ContentCustomDimension13 = value;
		}
#pragma warning restore 0169

		public virtual unsafe string? ContentCustomDimension13 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension13' and count(parameter)=0]"
			[Register ("getContentCustomDimension13", "()Ljava/lang/String;", "GetGetContentCustomDimension13Handler")]
			get {
				// Reads dimension 13 from Java and returns a .NET copy of the string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentCustomDimension13.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension13' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension13", "(Ljava/lang/String;)V", "GetSetContentCustomDimension13_Ljava_lang_String_Handler")] set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Virtual dispatch on the Java side, keyed by name and JNI signature.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentCustomDimension13.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for dimension 14, built lazily and then reused.
		/// </summary>
		static Delegate GetGetContentCustomDimension14Handler ()
		{
			if (cb_getContentCustomDimension14 == null)
				cb_getContentCustomDimension14 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension14);
			return cb_getContentCustomDimension14;
		}

		static IntPtr n_GetContentCustomDimension14 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed reference, so DoNotTransfer; the lookup does not free it.
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentCustomDimension14);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetContentCustomDimension14_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension14_Ljava_lang_String_ == null)
				cb_setContentCustomDimension14_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension14_Ljava_lang_String_);
			return cb_setContentCustomDimension14_Ljava_lang_String_;
		}

		/// <summary>
		/// Setter callback for dimension 14; it assigns through the virtual property so overrides
		/// take effect.
		/// </summary>
		static void n_SetContentCustomDimension14_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.ContentCustomDimension14 = value;
		}
#pragma warning restore 0169

		public virtual unsafe string? ContentCustomDimension14 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension14' and count(parameter)=0]"
			[Register ("getContentCustomDimension14", "()Ljava/lang/String;", "GetGetContentCustomDimension14Handler")]
			get {
				// Returns the dimension 14 value as a .NET string and frees the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentCustomDimension14.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension14' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension14", "(Ljava/lang/String;)V", "GetSetContentCustomDimension14_Ljava_lang_String_Handler")] set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentCustomDimension14.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the argument reference whether or not the Java call succeeds.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for dimension 15; the delegate type takes two pointers and returns one
		/// reference.
		/// </summary>
		static Delegate GetGetContentCustomDimension15Handler ()
		{
			if (cb_getContentCustomDimension15 == null)
				cb_getContentCustomDimension15 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension15);
			return cb_getContentCustomDimension15;
		}

		static IntPtr n_GetContentCustomDimension15 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds the Java result from the managed value, so an override returning "x" gives
			// Java the string "x".
			return JNIEnv.NewString (__this.ContentCustomDimension15);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetContentCustomDimension15_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension15_Ljava_lang_String_ == null)
				cb_setContentCustomDimension15_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension15_Ljava_lang_String_);
			return cb_setContentCustomDimension15_Ljava_lang_String_;
		}

		static void n_SetContentCustomDimension15_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! does not check at runtime; a null argument becomes a null assignment.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.ContentCustomDimension15 = value;
		}
#pragma warning restore 0169

		public virtual unsafe string? ContentCustomDimension15 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension15' and count(parameter)=0]"
			[Register ("getContentCustomDimension15", "()Ljava/lang/String;", "GetGetContentCustomDimension15Handler")]
			get {
				// Dimension 15 getter: a virtual Java call, then a copy and release of the result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentCustomDimension15.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension15' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension15", "(Ljava/lang/String;)V", "GetSetContentCustomDimension15_Ljava_lang_String_Handler")] set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single argument slot suffices for the one String parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentCustomDimension15.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for dimension 16, stored in its own static field after the first call.
		/// </summary>
		static Delegate GetGetContentCustomDimension16Handler ()
		{
			if (cb_getContentCustomDimension16 == null)
				cb_getContentCustomDimension16 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension16);
			return cb_getContentCustomDimension16;
		}

		static IntPtr n_GetContentCustomDimension16 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed value into a new Java string reference that Java receives as
			// the result.
			return JNIEnv.NewString (__this.ContentCustomDimension16);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetContentCustomDimension16_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension16_Ljava_lang_String_ == null)
				cb_setContentCustomDimension16_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension16_Ljava_lang_String_);
			return cb_setContentCustomDimension16_Ljava_lang_String_;
		}

		static void n_SetContentCustomDimension16_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			// Looks up the managed instance tied to the Java object without taking ownership.
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.ContentCustomDimension16 = value;
		}
#pragma warning restore 0169

		public virtual unsafe string? ContentCustomDimension16 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension16' and count(parameter)=0]"
			[Register ("getContentCustomDimension16", "()Ljava/lang/String;", "GetGetContentCustomDimension16Handler")]
			get {
				// Converts the Java result of getContentCustomDimension16 and releases its
				// reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentCustomDimension16.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension16' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension16", "(Ljava/lang/String;)V", "GetSetContentCustomDimension16_Ljava_lang_String_Handler")] set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setContentCustomDimension16 with the one prepared argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentCustomDimension16.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for dimension 17, resolved by the string in the matching Register
		/// attribute.
		/// </summary>
		static Delegate GetGetContentCustomDimension17Handler ()
		{
			if (cb_getContentCustomDimension17 == null)
				cb_getContentCustomDimension17 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension17);
			return cb_getContentCustomDimension17;
		}

		static IntPtr n_GetContentCustomDimension17 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentCustomDimension17);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetContentCustomDimension17_Ljava_lang_String_Handler ()
		{
			// Caches the setter delegate for dimension 17 on the first request.
			if (cb_setContentCustomDimension17_Ljava_lang_String_ == null)
				cb_setContentCustomDimension17_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension17_Ljava_lang_String_);
			return cb_setContentCustomDimension17_Ljava_lang_String_;
		}

		static void n_SetContentCustomDimension17_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			// The override, if any, receives the copied string.
			__this.ContentCustomDimension17 = value;
		}
#pragma warning restore 0169

		public virtual unsafe string? ContentCustomDimension17 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension17' and count(parameter)=0]"
			[Register ("getContentCustomDimension17", "()Ljava/lang/String;", "GetGetContentCustomDimension17Handler")]
			get {
				// Dimension 17 getter through a virtual Java call; the returned local reference is
				// released after copying.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentCustomDimension17.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension17' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension17", "(Ljava/lang/String;)V", "GetSetContentCustomDimension17_Ljava_lang_String_Handler")] set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentCustomDimension17.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the string reference created for this call, even on an exception.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for dimension 18, following the same lazy pattern.
		/// </summary>
		static Delegate GetGetContentCustomDimension18Handler ()
		{
			if (cb_getContentCustomDimension18 == null)
				cb_getContentCustomDimension18 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension18);
			return cb_getContentCustomDimension18;
		}

		static IntPtr n_GetContentCustomDimension18 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new string built from the property value.
			return JNIEnv.NewString (__this.ContentCustomDimension18);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetContentCustomDimension18_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension18_Ljava_lang_String_ == null)
				cb_setContentCustomDimension18_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension18_Ljava_lang_String_);
			return cb_setContentCustomDimension18_Ljava_lang_String_;
		}

		static void n_SetContentCustomDimension18_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the caller-owned Java string without taking over its reference.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.ContentCustomDimension18 = value;
		}
#pragma warning restore 0169

		public virtual unsafe string? ContentCustomDimension18 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension18' and count(parameter)=0]"
			[Register ("getContentCustomDimension18", "()Ljava/lang/String;", "GetGetContentCustomDimension18Handler")]
			get {
				// Dimension 18 value read from Java, copied, and then released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentCustomDimension18.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension18' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension18", "(Ljava/lang/String;)V", "GetSetContentCustomDimension18_Ljava_lang_String_Handler")] set {
				// A new local reference that the finally block below must delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentCustomDimension18.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for dimension 19, the last of the 10 to 19 range in this file.
		/// </summary>
		static Delegate GetGetContentCustomDimension19Handler ()
		{
			if (cb_getContentCustomDimension19 == null)
				cb_getContentCustomDimension19 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension19);
			return cb_getContentCustomDimension19;
		}

		static IntPtr n_GetContentCustomDimension19 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so managed overrides are honoured.
			return JNIEnv.NewString (__this.ContentCustomDimension19);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetContentCustomDimension19_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension19_Ljava_lang_String_ == null)
				cb_setContentCustomDimension19_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension19_Ljava_lang_String_);
			return cb_setContentCustomDimension19_Ljava_lang_String_;
		}

		static void n_SetContentCustomDimension19_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			// Assigns the copied value through the virtual setter.
			__this.ContentCustomDimension19 = value;
		}
#pragma warning restore 0169

		public virtual unsafe string? ContentCustomDimension19 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension19' and count(parameter)=0]"
			[Register ("getContentCustomDimension19", "()Ljava/lang/String;", "GetGetContentCustomDimension19Handler")]
			get {
				// Copies the Java result into a .NET string; TransferLocalRef frees the reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentCustomDimension19.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension19' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension19", "(Ljava/lang/String;)V", "GetSetContentCustomDimension19_Ljava_lang_String_Handler")] set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setContentCustomDimension19 with the prepared argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentCustomDimension19.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for dimension 2, cached in cb_getContentCustomDimension2; its callback
		/// reads ContentCustomDimension2.
		/// </summary>
		static Delegate GetGetContentCustomDimension2Handler ()
		{
			if (cb_getContentCustomDimension2 == null)
				cb_getContentCustomDimension2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension2);
			return cb_getContentCustomDimension2;
		}

		static IntPtr n_GetContentCustomDimension2 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the dimension 2 property value to Java as a new string reference.
			return JNIEnv.NewString (__this.ContentCustomDimension2);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for dimension 2, wrapping the callback below.
		/// </summary>
		static Delegate GetSetContentCustomDimension2_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCustomDimension2_Ljava_lang_String_ == null)
				cb_setContentCustomDimension2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension2_Ljava_lang_String_);
			return cb_setContentCustomDimension2_Ljava_lang_String_;
		}

		static void n_SetContentCustomDimension2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			// Stores the copied Java string into ContentCustomDimension2 through its setter.
			__this.ContentCustomDimension2 = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property for dimension 1, bound to getContentCustomDimension1 and
		/// setContentCustomDimension1. Its Register attributes name the connectors
		/// GetGetContentCustomDimension1Handler and
		/// GetSetContentCustomDimension1_Ljava_lang_String_Handler.
		/// </summary>
		public virtual unsafe string? ContentCustomDimension1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCustomDimension1' and count(parameter)=0]"
			[Register ("getContentCustomDimension1", "()Ljava/lang/String;", "GetGetContentCustomDimension1Handler")]
			get {
				// Same read path as the other dimensions: a virtual Java call, then a copy and
				// release of the returned string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentCustomDimension1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCustomDimension1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCustomDimension1", "(Ljava/lang/String;)V", "GetSetContentCustomDimension1_Ljava_lang_String_Handler")] set {
				// Local reference for the argument; it is deleted in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentCustomDimension1.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the dimension 1 argument reference on every exit path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
