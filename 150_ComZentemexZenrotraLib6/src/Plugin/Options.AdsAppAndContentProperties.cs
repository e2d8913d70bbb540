/*
 * Maps the Java getter and setter methods of the Options peer class onto C# properties, in both
 * directions. A call from C# goes through a property accessor. The accessor invokes the Java
 * method by its name-and-signature string through the shared _members table, converting strings,
 * booleans, ints and Long objects between the two runtimes. A call from Java lands in a static n_
 * callback, which finds the managed peer for the incoming handle and reads or writes the same
 * virtual property, so managed overrides run. The runtime reaches each callback through the
 * Get...Handler method named in the accessor's Register attribute; that method builds its delegate
 * on first request and caches it in a static cb_ field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin {
	public partial class Options : global::Java.Lang.Object {

		/// <summary>
		/// This is the connector named in the getter's Register attribute. When a Java class backs
		/// a managed subclass of Options, the runtime asks this method for the delegate it
		/// registers as the native implementation of getAdsAfterStop. The three suppression
		/// attributes only silence trim-analysis warnings about creating the delegate by
		/// reflection.
		/// </summary>
		[global::System.Obsolete]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetGetAdsAfterStopHandler ()
		{
			// The delegate is created on the first request and stored in a static field. Later
			// requests return the same instance, and the delegate stays reachable for as long as
			// native code may call it. JNINativeWrapper.CreateDelegate wraps n_GetAdsAfterStop so
			// that a managed exception goes through the runtime's exception handling instead of
			// unwinding across the JNI boundary.
			if (cb_getAdsAfterStop == null)
				cb_getAdsAfterStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdsAfterStop);
			// The cast before wrapping fixes the delegate's shape to match n_GetAdsAfterStop: two
			// native pointers in, an int out.
			return cb_getAdsAfterStop;
		}

		/// <summary>
		/// Java reaches this method when getAdsAfterStop is called on an object whose class is
		/// backed by a managed type. jnienv is the calling thread's JNI environment and
		/// native__this is a reference to the Java object.
		/// </summary>
		[global::System.Obsolete]
		static int n_GetAdsAfterStop (nint jnienv, nint native__this)
		{
			// DoNotTransfer is used because the reference belongs to the current JNI call frame:
			// the lookup finds or creates the managed peer without taking over or deleting that
			// reference. The null-forgiving operator asserts that a live Java this always resolves
			// to a peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading through the virtual property lets a managed override supply the answer. If
			// nothing overrides it, the base getter below calls the Java implementation, and that
			// call is made nonvirtually, so it does not loop back here.
			return __this.AdsAfterStop;
		}

		/// <summary>
		/// This is the connector for setAdsAfterStop(int). It uses the same lazy caching as the
		/// getter connector, but its delegate takes an extra int argument and returns nothing.
		/// </summary>
		[global::System.Obsolete]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetSetAdsAfterStop_IHandler ()
		{
			// The static field is shared by all Options instances; one delegate serves every
			// object of a managed subclass.
			if (cb_setAdsAfterStop_I == null)
				cb_setAdsAfterStop_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAdsAfterStop_I);
			return cb_setAdsAfterStop_I;
		}

		/// <summary>
		/// Java's int and C#'s int are both 32-bit signed, so the value arrives unchanged. For
		/// example, a Java call setAdsAfterStop(3) reaches this method with value 3.
		/// </summary>
		[global::System.Obsolete]
		static void n_SetAdsAfterStop_I (nint jnienv, nint native__this, int value)
		{
			// The same peer lookup as the getter callback. The reference stays owned by the JNI
			// frame.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property lets an override see the value and decide
			// whether to pass it on to Java through the base setter.
			__this.AdsAfterStop = value;
		}

		/// <summary>
		/// The property is flagged obsolete with the message "deprecated". Because the connectors
		/// and callbacks above are also marked obsolete, their use of this property does not raise
		/// an obsolete-use warning.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe int AdsAfterStop {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getAdsAfterStop' and count(parameter)=0]"
			[Register ("getAdsAfterStop", "()I", "GetGetAdsAfterStopHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAdsAfterStop.()I", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setAdsAfterStop' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAdsAfterStop", "(I)V", "GetSetAdsAfterStop_IHandler")]
			set {
				// The single argument slot is allocated on the stack, so there is no heap
				// allocation and nothing to free. The pointer is only valid inside this accessor,
				// so the Java call must happen before the setter returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue(int) stores the value as a JNI jint. Setting 7 passes 7
				// unchanged.
				__args [0] = new JniArgumentValue (value);
				// The signature (I)V means one int argument and a void result. Dispatch follows
				// the same virtual-or-nonvirtual rule as the getter.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAdsAfterStop.(I)V", this, __args);
			}
		}

		/// <summary>
		/// This is the connector for getAppName. Its delegate takes the environment and this
		/// pointers and returns a pointer-sized value: the handle of the Java string given back to
		/// the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetGetAppNameHandler ()
		{
			// The delegate is created on first use and cached. Every later registration for this
			// method gets the same delegate.
			if (cb_getAppName == null)
				cb_getAppName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppName);
			return cb_getAppName;
		}

		/// <summary>
		/// Answers Java's getAppName from the managed property, which an override may replace.
		/// </summary>
		static nint n_GetAppName (nint jnienv, nint native__this)
		{
			// The reference to this is borrowed from the JNI frame and is not deleted here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed text into a new Java string and returns a local
			// reference to it. Java receives that reference as the method result, and JNI releases
			// it when the native frame returns. A null property value produces a zero handle,
			// which Java sees as null.
			return JNIEnv.NewString (__this.AppName);
		}

		/// <summary>
		/// This is the connector for setAppName(String). Its delegate takes the environment, this
		/// and one object handle, and returns nothing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetSetAppName_Ljava_lang_String_Handler ()
		{
			// The delegate is created lazily and kept in a static field so it stays alive while
			// Java can call it.
			if (cb_setAppName_Ljava_lang_String_ == null)
				cb_setAppName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppName_Ljava_lang_String_);
			return cb_setAppName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java reaches this method for setAppName on an object backed by a managed subclass.
		/// native_value is a reference to the Java string argument.
		/// </summary>
		static void n_SetAppName_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string's characters into a managed string, giving null for
			// a zero handle. DoNotTransfer leaves the argument's reference with JNI, which owns it
			// for the duration of the call.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// The virtual setter runs, so an override sees the value first. A base setter forwards
			// it to the Java setAppName.
			__this.AppName = value;
		}

		/// <summary>
		/// The getter receives a local reference from getAppName and converts it with GetString.
		/// TransferLocalRef makes GetString delete that reference after copying, so repeated reads
		/// do not fill the thread's JNI local reference table. A Java null comes back as a C# null.
		/// </summary>
		public virtual unsafe string? AppName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getAppName' and count(parameter)=0]"
			[Register ("getAppName", "()Ljava/lang/String;", "GetGetAppNameHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAppName.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef); }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setAppName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAppName", "(Ljava/lang/String;)V", "GetSetAppName_Ljava_lang_String_Handler")]
			set {
				// NewString creates a Java copy of value and a local reference to it. A null value
				// gives a zero handle, which the Java method sees as null. An empty string becomes
				// an empty Java string, which is distinct from null.
				IntPtr native_value = JNIEnv.NewString (value);
				// try/finally ensures the local reference is deleted even when the Java method
				// throws. Without it, each failed set would leave one entry in the local reference
				// table until the native frame ends.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The argument slot carries the handle, not the characters; Java reads the
					// string through the reference.
					__args [0] = new JniArgumentValue (native_value);
					// The signature (Ljava/lang/String;)V means one String argument and a void
					// result.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAppName.(Ljava/lang/String;)V", this, __args);
				} finally {
					// The reference is released only after the Java call has returned. If the Java
					// method stored the string, it holds the string through its own reference, so
					// deleting this one does not affect it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the connector for getAppReleaseVersion. It has the same string-returning
		/// delegate shape as the getAppName connector.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetGetAppReleaseVersionHandler ()
		{
			// The delegate is created on the first request and reused for every later one.
			if (cb_getAppReleaseVersion == null)
				cb_getAppReleaseVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppReleaseVersion);
			return cb_getAppReleaseVersion;
		}

		/// <summary>
		/// Serves Java's getAppReleaseVersion by reading the managed property.
		/// </summary>
		static nint n_GetAppReleaseVersion (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned local reference becomes Java's result. A null property value yields a
			// zero handle, seen in Java as null.
			return JNIEnv.NewString (__this.AppReleaseVersion);
		}

		/// <summary>
		/// This is the connector for setAppReleaseVersion(String): one string handle in, nothing
		/// out.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetSetAppReleaseVersion_Ljava_lang_String_Handler ()
		{
			// The static cache keeps the wrapped delegate reachable, so a registered native method
			// never points at a collected delegate.
			if (cb_setAppReleaseVersion_Ljava_lang_String_ == null)
				cb_setAppReleaseVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppReleaseVersion_Ljava_lang_String_);
			return cb_setAppReleaseVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the new value as a string reference owned by the JNI frame.
		/// </summary>
		static void n_SetAppReleaseVersion_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The characters are copied into a managed string, null for a zero handle. The
			// argument reference itself is left for JNI to release.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// Writing through the virtual property gives an override the chance to handle the
			// value.
			__this.AppReleaseVersion = value;
		}

		/// <summary>
		/// The getter copies the Java result into a managed string and lets GetString delete the
		/// returned local reference, so the getter leaves nothing to clean up. If
		/// getAppReleaseVersion returns null, the property returns null.
		/// </summary>
		public virtual unsafe string? AppReleaseVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getAppReleaseVersion' and count(parameter)=0]"
			[Register ("getAppReleaseVersion", "()Ljava/lang/String;", "GetGetAppReleaseVersionHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAppReleaseVersion.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef); }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setAppReleaseVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAppReleaseVersion", "(Ljava/lang/String;)V", "GetSetAppReleaseVersion_Ljava_lang_String_Handler")]
			set {
				// With value "abc", NewString creates a Java string "abc" and a local reference
				// that only this setter owns.
				IntPtr native_value = JNIEnv.NewString (value);
				// The matching finally block deletes the reference whether or not the Java method
				// throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The call uses the name-plus-signature key. It is a virtual call for a plain
					// Options and a nonvirtual call to the Java implementation for a managed
					// subclass.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAppReleaseVersion.(Ljava/lang/String;)V", this, __args);
				} finally {
					// This deletion balances the NewString above, one reference created and one
					// deleted per set.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the connector for isAutoDetectBackground. Its delegate takes two pointers and
		/// returns a boolean.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetIsAutoDetectBackgroundHandler ()
		{
			// The delegate is built once, on demand, and cached in a static field shared by all
			// instances.
			if (cb_isAutoDetectBackground == null)
				cb_isAutoDetectBackground = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoDetectBackground);
			return cb_isAutoDetectBackground;
		}

		/// <summary>
		/// Java reaches this method for isAutoDetectBackground on an object backed by a managed
		/// subclass. The C# bool result goes back to Java as a jboolean.
		/// </summary>
		static bool n_IsAutoDetectBackground (nint jnienv, nint native__this)
		{
			// The reference to this is borrowed from the JNI frame and not deleted.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The answer comes from the virtual property, so an override decides the value Java
			// sees.
			return __this.AutoDetectBackground;
		}

		/// <summary>
		/// This is the connector for setAutoDetectBackground(boolean): one boolean argument and no
		/// result.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetSetAutoDetectBackground_ZHandler ()
		{
			// The delegate is created lazily; until then the static field is null, which the check
			// above relies on.
			if (cb_setAutoDetectBackground_Z == null)
				cb_setAutoDetectBackground_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAutoDetectBackground_Z);
			return cb_setAutoDetectBackground_Z;
		}

		/// <summary>
		/// Java's boolean arrives as a C# bool, false for JNI 0 and true for 1.
		/// </summary>
		static void n_SetAutoDetectBackground_Z (nint jnienv, nint native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property lets an override intercept the new flag.
			__this.AutoDetectBackground = value;
		}

		/// <summary>
		/// The Java getter follows the is-prefix convention, but the C# name drops it. The
		/// signature ()Z means no arguments and a boolean result, converted to a C# bool.
		/// </summary>
		public virtual unsafe bool AutoDetectBackground {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='isAutoDetectBackground' and count(parameter)=0]"
			[Register ("isAutoDetectBackground", "()Z", "GetIsAutoDetectBackgroundHandler")]
			get { return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAutoDetectBackground.()Z", this, null); }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setAutoDetectBackground' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutoDetectBackground", "(Z)V", "GetSetAutoDetectBackground_ZHandler")]
			set {
				// The stack slot holds the one boolean argument for the duration of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue(bool) stores the flag as a JNI jboolean, so true passes as 1
				// and false as 0.
				__args [0] = new JniArgumentValue (value);
				// The signature (Z)V means one boolean argument and a void result.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAutoDetectBackground.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// This is the connector for isAutoStart, with the same two-pointers-in, boolean-out
		/// delegate shape as the other boolean getter connector.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetIsAutoStartHandler ()
		{
			// The delegate is cached on first use and returned unchanged on every later request.
			if (cb_isAutoStart == null)
				cb_isAutoStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoStart);
			return cb_isAutoStart;
		}

		/// <summary>
		/// Answers Java's isAutoStart for an object backed by a managed subclass.
		/// </summary>
		static bool n_IsAutoStart (nint jnienv, nint native__this)
		{
			// The peer lookup borrows the reference to this without taking ownership.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property lets an override answer. The base getter reaches Java
			// nonvirtually, so it cannot loop back here.
			return __this.AutoStart;
		}

		/// <summary>
		/// This is the connector for setAutoStart(boolean).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetSetAutoStart_ZHandler ()
		{
			// The delegate is created once and then served from the static field.
			if (cb_setAutoStart_Z == null)
				cb_setAutoStart_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAutoStart_Z);
			return cb_setAutoStart_Z;
		}

		/// <summary>
		/// value carries Java's boolean argument, already converted to a C# bool.
		/// </summary>
		static void n_SetAutoStart_Z (nint jnienv, nint native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The assignment runs the virtual setter, so an override sees every change Java makes.
			__this.AutoStart = value;
		}

		/// <summary>
		/// The property name drops the Java is-prefix. The getter returns the Java boolean as a C#
		/// bool.
		/// </summary>
		public virtual unsafe bool AutoStart {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='isAutoStart' and count(parameter)=0]"
			[Register ("isAutoStart", "()Z", "GetIsAutoStartHandler")]
			get { return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAutoStart.()Z", this, null); }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setAutoStart' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutoStart", "(Z)V", "GetSetAutoStart_ZHandler")]
			set {
				// One stack slot is enough for the single argument, so no cleanup is needed
				// afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The Java call uses the key setAutoStart with signature (Z)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAutoStart.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// This is the connector for getContentBitrate. Its delegate returns an object handle, here
		/// a java.lang.Long.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetGetContentBitrateHandler ()
		{
			// The delegate is cached in a static field after the first request.
			if (cb_getContentBitrate == null)
				cb_getContentBitrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentBitrate);
			return cb_getContentBitrate;
		}

		/// <summary>
		/// Serves Java's getContentBitrate from the managed property, which may be null.
		/// </summary>
		static nint n_GetContentBitrate (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference to the Long's Java object, which
			// becomes the method result. A null property gives a zero handle, which is Java null.
			return JNIEnv.ToLocalJniHandle (__this.ContentBitrate);
		}

		/// <summary>
		/// This is the connector for setContentBitrate(Long): one object handle in, nothing out.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetSetContentBitrate_Ljava_lang_Long_Handler ()
		{
			// The delegate is created lazily and kept alive by the static field.
			if (cb_setContentBitrate_Ljava_lang_Long_ == null)
				cb_setContentBitrate_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentBitrate_Ljava_lang_Long_);
			return cb_setContentBitrate_Ljava_lang_Long_;
		}

		/// <summary>
		/// native_value is a reference to a java.lang.Long, or zero when Java passes null.
		/// </summary>
		static void n_SetContentBitrate_Ljava_lang_Long_ (nint jnienv, nint native__this, nint native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The handle is resolved to a managed Java.Lang.Long wrapper, or null for a zero
			// handle. DoNotTransfer leaves the argument's reference owned by the JNI frame.
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_value, JniHandleOwnership.DoNotTransfer);
			// The virtual setter runs with the wrapper, so an override sees the boxed value.
			__this.ContentBitrate = value;
		}

		/// <summary>
		/// The type is a nullable boxed Long rather than a long, so an unset value (null) is
		/// distinct from 0. The getter wraps the returned reference in a Java.Lang.Long peer.
		/// TransferLocalRef hands the local reference to that lookup, so nothing is left for the
		/// getter to delete.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long? ContentBitrate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentBitrate' and count(parameter)=0]"
			[Register ("getContentBitrate", "()Ljava/lang/Long;", "GetGetContentBitrateHandler")]
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentBitrate.()Ljava/lang/Long;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef); }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentBitrate' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setContentBitrate", "(Ljava/lang/Long;)V", "GetSetContentBitrate_Ljava_lang_Long_Handler")]
			set {
				// No local reference is created here; the value's existing handle is passed
				// directly. The finally block therefore releases nothing and exists only for
				// KeepAlive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null maps to IntPtr.Zero (Java null). Otherwise the Long's own handle is
					// passed; for example, a Long wrapping 2000 passes the handle of that Java
					// Long object.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The signature (Ljava/lang/Long;)V means one Long argument and a void result.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentBitrate.(Ljava/lang/Long;)V", this, __args);
				} finally {
					// KeepAlive keeps value reachable until after the Java call. Without it, the
					// garbage collector could collect the wrapper once its Handle had been read
					// and release the reference the call is still using.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This is the connector for getContentCdn, which returns a string handle like the other
		/// string getters.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetGetContentCdnHandler ()
		{
			// The delegate is created on the first request and cached for all later ones.
			if (cb_getContentCdn == null)
				cb_getContentCdn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCdn);
			return cb_getContentCdn;
		}

		/// <summary>
		/// Answers Java's getContentCdn by reading the managed property.
		/// </summary>
		static nint n_GetContentCdn (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString hands Java a fresh local reference to a copy of the value, or a zero
			// handle for null.
			return JNIEnv.NewString (__this.ContentCdn);
		}

		/// <summary>
		/// This is the connector for setContentCdn(String).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetSetContentCdn_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCdn_Ljava_lang_String_ == null)
				cb_setContentCdn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCdn_Ljava_lang_String_);
			return cb_setContentCdn_Ljava_lang_String_;
		}

		/// <summary>
		/// The string argument's reference is owned by the JNI frame for this call.
		/// </summary>
		static void n_SetContentCdn_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The characters are copied into a managed string, and the reference is left for JNI
			// to release.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// The virtual setter runs, so an override decides whether the value is forwarded to
			// Java.
			__this.ContentCdn = value;
		}

		/// <summary>
		/// A read returns a managed copy of the Java string, or null when Java returns null. The
		/// local reference from the call is deleted during conversion.
		/// </summary>
		public virtual unsafe string? ContentCdn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCdn' and count(parameter)=0]"
			[Register ("getContentCdn", "()Ljava/lang/String;", "GetGetContentCdnHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentCdn.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef); }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCdn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCdn", "(Ljava/lang/String;)V", "GetSetContentCdn_Ljava_lang_String_Handler")]
			set {
				// A local reference to a Java copy of value is created; it is zero when value is
				// null.
				IntPtr native_value = JNIEnv.NewString (value);
				// The finally block pairs this creation with a deletion on every path, including a
				// Java exception.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentCdn.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deleting here keeps the thread's local reference table at its previous size
					// after each set.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the connector for getContentCdnNode.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetGetContentCdnNodeHandler ()
		{
			// The delegate is created on demand and reused afterwards.
			if (cb_getContentCdnNode == null)
				cb_getContentCdnNode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCdnNode);
			return cb_getContentCdnNode;
		}

		/// <summary>
		/// Serves Java's getContentCdnNode from the managed property.
		/// </summary>
		static nint n_GetContentCdnNode (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The property's text is returned to Java as a new string reference; null becomes a
			// zero handle.
			return JNIEnv.NewString (__this.ContentCdnNode);
		}

		/// <summary>
		/// This is the connector for setContentCdnNode(String).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetSetContentCdnNode_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCdnNode_Ljava_lang_String_ == null)
				cb_setContentCdnNode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCdnNode_Ljava_lang_String_);
			return cb_setContentCdnNode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java reaches this method for setContentCdnNode on an object backed by a managed
		/// subclass.
		/// </summary>
		static void n_SetContentCdnNode_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the argument without taking over its reference.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// The assignment goes through the virtual property, so overrides apply.
			__this.ContentCdnNode = value;
		}

		/// <summary>
		/// The getter converts the Java result to a managed string and frees the returned local
		/// reference in the same step.
		/// </summary>
		public virtual unsafe string? ContentCdnNode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCdnNode' and count(parameter)=0]"
			[Register ("getContentCdnNode", "()Ljava/lang/String;", "GetGetContentCdnNodeHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentCdnNode.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef); }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCdnNode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCdnNode", "(Ljava/lang/String;)V", "GetSetContentCdnNode_Ljava_lang_String_Handler")]
			set {
				// NewString gives a reference owned by this setter, which must be deleted below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The call targets setContentCdnNode with one String argument and no result.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentCdnNode.(Ljava/lang/String;)V", this, __args);
				} finally {
					// The reference is released after Java has used it, on success and on failure
					// alike.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the connector for getContentCdnType.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetGetContentCdnTypeHandler ()
		{
			// The static cache ensures the runtime receives the same delegate every time it asks.
			if (cb_getContentCdnType == null)
				cb_getContentCdnType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCdnType);
			return cb_getContentCdnType;
		}

		/// <summary>
		/// Answers Java's getContentCdnType from the managed property.
		/// </summary>
		static nint n_GetContentCdnType (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a new local reference to a copy of the text, or null.
			return JNIEnv.NewString (__this.ContentCdnType);
		}

		/// <summary>
		/// This is the connector for setContentCdnType(String).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetSetContentCdnType_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCdnType_Ljava_lang_String_ == null)
				cb_setContentCdnType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCdnType_Ljava_lang_String_);
			return cb_setContentCdnType_Ljava_lang_String_;
		}

		/// <summary>
		/// native_value refers to the Java string Java passed in; it may be zero for null.
		/// </summary>
		static void n_SetContentCdnType_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle gives a null managed string, which the property then receives.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// Writing through the virtual setter lets an override act on the value.
			__this.ContentCdnType = value;
		}

		/// <summary>
		/// Reads copy getContentCdnType's result into a managed string, deleting the returned local
		/// reference so that many reads do not exhaust the local reference table.
		/// </summary>
		public virtual unsafe string? ContentCdnType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCdnType' and count(parameter)=0]"
			[Register ("getContentCdnType", "()Ljava/lang/String;", "GetGetContentCdnTypeHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentCdnType.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef); }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCdnType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCdnType", "(Ljava/lang/String;)V", "GetSetContentCdnType_Ljava_lang_String_Handler")]
			set {
				// The local reference is created before the try block; when value is null, zero is
				// passed and deleted.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// One String argument and a void result, dispatched virtually or nonvirtually
					// as for the other accessors.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentCdnType.(Ljava/lang/String;)V", this, __args);
				} finally {
					// This deletion matches the NewString above.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the connector for getContentChannel.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetGetContentChannelHandler ()
		{
			// The delegate is built once and cached in a static field.
			if (cb_getContentChannel == null)
				cb_getContentChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentChannel);
			return cb_getContentChannel;
		}

		/// <summary>
		/// Serves Java's getContentChannel by reading the managed property.
		/// </summary>
		static nint n_GetContentChannel (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is a new Java string reference that JNI releases after the native call
			// returns.
			return JNIEnv.NewString (__this.ContentChannel);
		}

		/// <summary>
		/// This is the connector for setContentChannel(String).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetSetContentChannel_Ljava_lang_String_Handler ()
		{
			if (cb_setContentChannel_Ljava_lang_String_ == null)
				cb_setContentChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentChannel_Ljava_lang_String_);
			return cb_setContentChannel_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the new channel string as a reference owned by the JNI frame.
		/// </summary>
		static void n_SetContentChannel_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the characters; the argument's reference is not deleted here.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property runs any managed override.
			__this.ContentChannel = value;
		}

		/// <summary>
		/// The getter returns a managed copy of the Java string, or null, and leaves no local
		/// reference behind.
		/// </summary>
		public virtual unsafe string? ContentChannel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentChannel' and count(parameter)=0]"
			[Register ("getContentChannel", "()Ljava/lang/String;", "GetGetContentChannelHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentChannel.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef); }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentChannel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentChannel", "(Ljava/lang/String;)V", "GetSetContentChannel_Ljava_lang_String_Handler")]
			set {
				// Creates the Java copy of value that the setter passes and then deletes.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The call targets setContentChannel, with signature (Ljava/lang/String;)V.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentChannel.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Released in finally so a thrown Java exception does not leak the reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the connector for getContentContractedResolution.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetGetContentContractedResolutionHandler ()
		{
			// The delegate is created lazily and reused for later requests.
			if (cb_getContentContractedResolution == null)
				cb_getContentContractedResolution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentContractedResolution);
			return cb_getContentContractedResolution;
		}

		/// <summary>
		/// Answers Java's getContentContractedResolution from the managed property.
		/// </summary>
		static nint n_GetContentContractedResolution (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh Java string reference, or a zero handle when the property is null.
			return JNIEnv.NewString (__this.ContentContractedResolution);
		}

		/// <summary>
		/// This is the connector for setContentContractedResolution(String).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetSetContentContractedResolution_Ljava_lang_String_Handler ()
		{
			if (cb_setContentContractedResolution_Ljava_lang_String_ == null)
				cb_setContentContractedResolution_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentContractedResolution_Ljava_lang_String_);
			return cb_setContentContractedResolution_Ljava_lang_String_;
		}

		/// <summary>
		/// native_value is the Java string argument, or zero for null.
		/// </summary>
		static void n_SetContentContractedResolution_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the text and leaves the reference to the JNI frame.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// The virtual setter lets an override handle or forward the value.
			__this.ContentContractedResolution = value;
		}

		/// <summary>
		/// Reads convert the returned reference to a managed string and delete it in the same call.
		/// </summary>
		public virtual unsafe string? ContentContractedResolution {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentContractedResolution' and count(parameter)=0]"
			[Register ("getContentContractedResolution", "()Ljava/lang/String;", "GetGetContentContractedResolutionHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentContractedResolution.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef); }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentContractedResolution' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentContractedResolution", "(Ljava/lang/String;)V", "GetSetContentContractedResolution_Ljava_lang_String_Handler")]
			set {
				// The setter owns this local reference until the finally block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The call passes one String argument; a null value reaches Java as null.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentContractedResolution.(Ljava/lang/String;)V", this, __args);
				} finally {
					// One deletion for the one reference created above.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the connector for getContentCost. Its value is a Java string here, not a number.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetGetContentCostHandler ()
		{
			// The delegate is created on first request and kept in a static field.
			if (cb_getContentCost == null)
				cb_getContentCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCost);
			return cb_getContentCost;
		}

		/// <summary>
		/// Serves Java's getContentCost from the managed property.
		/// </summary>
		static nint n_GetContentCost (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The text goes back to Java as a new local reference; null becomes a zero handle.
			return JNIEnv.NewString (__this.ContentCost);
		}

		/// <summary>
		/// This is the connector for setContentCost(String).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetSetContentCost_Ljava_lang_String_Handler ()
		{
			if (cb_setContentCost_Ljava_lang_String_ == null)
				cb_setContentCost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCost_Ljava_lang_String_);
			return cb_setContentCost_Ljava_lang_String_;
		}

		/// <summary>
		/// Java reaches this method for setContentCost on an object backed by a managed subclass.
		/// </summary>
		static void n_SetContentCost_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The cost arrives as a string and is copied as-is, with no parsing.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// Writing through the virtual property runs any override.
			__this.ContentCost = value;
		}

		/// <summary>
		/// The getter returns a managed copy of getContentCost's result, or null, and deletes the
		/// local reference it received.
		/// </summary>
		public virtual unsafe string? ContentCost {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='getContentCost' and count(parameter)=0]"
			[Register ("getContentCost", "()Ljava/lang/String;", "GetGetContentCostHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentCost.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef); }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Options']/method[@name='setContentCost' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentCost", "(Ljava/lang/String;)V", "GetSetContentCost_Ljava_lang_String_Handler")]
			set {
				// For value "abc", the setter creates a Java string "abc" and passes its handle.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The call passes one String argument and expects no result.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentCost.(Ljava/lang/String;)V", this, __args);
				} finally {
					// The local reference is deleted after the call, whether it returned or threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the connector for getContentCustomDimension1. It has a string-returning delegate
		/// shape.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetGetContentCustomDimension1Handler ()
		{
			// The delegate is created on first use and cached for later registrations.
			if (cb_getContentCustomDimension1 == null)
				cb_getContentCustomDimension1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension1);
			return cb_getContentCustomDimension1;
		}

		/// <summary>
		/// Answers Java's getContentCustomDimension1 by reading the managed ContentCustomDimension1
		/// property.
		/// </summary>
		static nint n_GetContentCustomDimension1 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a new string reference, or a zero handle when the property is null.
			return JNIEnv.NewString (__this.ContentCustomDimension1);
		}

		/// <summary>
		/// This is the connector for setContentCustomDimension1(String): one string handle in,
		/// nothing out.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2060:Call to 'System.Delegate.CreateDelegate(Type, MethodInfo)' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2036:Output type of the method passed to Delegate.CreateDelegate(Type, MethodInfo) cannot be statically discovered.", Justification = "Android.Runtime.DynamicallyAccessedMembers not required for RegisterAttribute.")]
		static global::System.Delegate? GetSetContentCustomDimension1_Ljava_lang_String_Handler ()
		{
			// The static field keeps the delegate alive for as long as Java may call it.
			if (cb_setContentCustomDimension1_Ljava_lang_String_ == null)
				cb_setContentCustomDimension1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentCustomDimension1_Ljava_lang_String_);
			return cb_setContentCustomDimension1_Ljava_lang_String_;
		}

		/// <summary>
		/// native_value references the Java string argument and is owned by the JNI frame.
		/// </summary>
		static void n_SetContentCustomDimension1_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Plugin.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The text is copied into a managed string, null for a zero handle, and the reference
			// is not released here.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs its setter, letting a managed override receive
			// the value.
			__this.ContentCustomDimension1 = value;
		}

	}
}
