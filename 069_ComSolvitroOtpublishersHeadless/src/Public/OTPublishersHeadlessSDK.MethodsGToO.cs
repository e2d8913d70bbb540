/*
 * Forwards instance calls on this class to the matching Java methods and lets Java call back into
 * managed overrides. Each public method turns its arguments into JNI values, calls the Java method
 * named by its name-and-signature key through _members, converts the int, bool or JSONObject
 * result back, and then releases any local references it created. For the reverse path, each
 * static handler getter builds a delegate once and caches it in a static cb_ field. That delegate
 * points at an n_ method, which turns the raw JNI handles into managed objects and calls the
 * public virtual method, so a managed override runs. The handler names in each Register attribute
 * and the signature keys in __id must agree with the Java declarations for either path to bind.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvitro.Otpublishers.Headless.Public {
	public partial class OTPublishersHeadlessSDK : global::Java.Lang.Object {
#pragma warning disable 0169
		/// <summary>
		/// Java enters here with the JNIEnv pointer, the Java object's handle and two string
		/// handles, all borrowed from the caller. The method resolves the managed wrapper, copies
		/// both strings, calls the virtual method so any managed override runs, and passes the int
		/// back to Java unchanged.
		/// </summary>
		static int n_GetConsentStatusForGroupId_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customGroupID, IntPtr native_defaultStatus)
		{
			// The handle stays owned by the JNI caller for this call, so DoNotTransfer is used:
			// taking ownership would delete a reference the caller still holds. The ! only
			// silences nullable warnings and performs no runtime check.
			var __this = global::Java.Lang.Object.GetObject<Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java characters into a new managed string. The two conversions
			// follow Java parameter order, with customGroupID first and defaultStatus second.
			var customGroupID = JNIEnv.GetString (native_customGroupID, JniHandleOwnership.DoNotTransfer);
			var defaultStatus = JNIEnv.GetString (native_defaultStatus, JniHandleOwnership.DoNotTransfer);
			return __this.GetConsentStatusForGroupId (customGroupID, defaultStatus);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='getConsentStatusForGroupId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getConsentStatusForGroupId", "(Ljava/lang/String;Ljava/lang/String;)I", "GetGetConsentStatusForGroupId_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int GetConsentStatusForGroupId (string customGroupID, string defaultStatus)
		{
			// The key is the Java method name, a dot, then its JNI signature.
			// "(Ljava/lang/String;Ljava/lang/String;)I" means two String parameters returning int.
			// _members looks the method up by this exact text, so it must match the Register
			// signature.
			const string __id = "getConsentStatusForGroupId.(Ljava/lang/String;Ljava/lang/String;)I";
			// NewString creates a Java String and returns a local reference that this method owns
			// and must delete itself.
			IntPtr native_customGroupID = JNIEnv.NewString (customGroupID);
			IntPtr native_defaultStatus = JNIEnv.NewString (defaultStatus);
			// The finally block runs even when the Java call throws, so both local references are
			// always released.
			try {
				// The argument array lives on the stack only for this call. Its length of 2 must
				// equal the parameter count in the signature, and index 0 and index 1 map to the
				// first and second Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_customGroupID);
				__args [1] = new JniArgumentValue (native_defaultStatus);
				// When this object is exactly this class, the call is dispatched virtually in
				// Java. For a managed subclass it uses a non-virtual call to the Java
				// implementation, so an override that calls base does not re-enter itself through
				// the callback.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Local references occupy a limited per-thread table. A managed caller looping on
				// this method with no returning Java frame would fill that table if these deletes
				// were skipped.
				JNIEnv.DeleteLocalRef (native_customGroupID);
				JNIEnv.DeleteLocalRef (native_defaultStatus);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute names this getter as the connector for the method. It is used
		/// when a managed subclass overrides the method and Java must be able to call it. The
		/// delegate is created on first use and kept in a static field, so it stays reachable while
		/// Java holds its function pointer. CreateDelegate wraps it so a managed exception is
		/// reported to the Java caller instead of unwinding through native frames.
		/// </summary>
		static Delegate GetGetConsentStatusForSDKId_Ljava_lang_String_Handler ()
		{
			if (cb_getConsentStatusForSDKId_Ljava_lang_String_ == null)
				cb_getConsentStatusForSDKId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetConsentStatusForSDKId_Ljava_lang_String_);
			return cb_getConsentStatusForSDKId_Ljava_lang_String_;
		}

		/// <summary>
		/// Single-string callback: the one borrowed handle is copied to a managed string before the
		/// virtual call.
		/// </summary>
		static int n_GetConsentStatusForSDKId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdkId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sdkId = JNIEnv.GetString (native_sdkId, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual method, so an override in a managed subclass
			// receives the call. The base implementation reaches Java non-virtually, so control
			// does not loop back here.
			return __this.GetConsentStatusForSDKId (sdkId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='getConsentStatusForSDKId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getConsentStatusForSDKId", "(Ljava/lang/String;)I", "GetGetConsentStatusForSDKId_Ljava_lang_String_Handler")]
		public virtual unsafe int GetConsentStatusForSDKId (string sdkId)
		{
			// "(Ljava/lang/String;)I" means one String parameter returning int. That signature is
			// the only thing that tells this Java method apart from others with the same name.
			const string __id = "getConsentStatusForSDKId.(Ljava/lang/String;)I";
			// This local reference is owned here and is freed in the finally block below.
			IntPtr native_sdkId = JNIEnv.NewString (sdkId);
			try {
				// There is one slot because the signature declares exactly one parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sdkId);
				// The Java int comes back as a managed int with no conversion or range change.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The local reference is freed whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_sdkId);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate is built only on the first request and reused afterwards. The cast fixes
		/// the exact native shape that the n_ method below must have.
		/// </summary>
		static Delegate GetGetPurposeConsentLocal_Ljava_lang_String_Handler ()
		{
			if (cb_getPurposeConsentLocal_Ljava_lang_String_ == null)
				cb_getPurposeConsentLocal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetPurposeConsentLocal_Ljava_lang_String_);
			return cb_getPurposeConsentLocal_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for purpose-level consent. The purpose handle is borrowed, so it
		/// is copied, not owned.
		/// </summary>
		static int n_GetPurposeConsentLocal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_purposeID)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var purposeID = JNIEnv.GetString (native_purposeID, JniHandleOwnership.DoNotTransfer);
			// The int returned by the managed method or its override goes straight back to Java as
			// the JNI result.
			return __this.GetPurposeConsentLocal (purposeID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='getPurposeConsentLocal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPurposeConsentLocal", "(Ljava/lang/String;)I", "GetGetPurposeConsentLocal_Ljava_lang_String_Handler")]
		public virtual unsafe int GetPurposeConsentLocal (string purposeID)
		{
			// This key differs from the legitimate-interest method only in its name, because both
			// take one String and return int.
			const string __id = "getPurposeConsentLocal.(Ljava/lang/String;)I";
			// The managed purposeID becomes a Java String whose local reference must be released
			// below.
			IntPtr native_purposeID = JNIEnv.NewString (purposeID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_purposeID);
				// The result is whatever int the Java method returns, passed through without
				// interpretation.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The reference is freed here so repeated lookups do not accumulate references.
				JNIEnv.DeleteLocalRef (native_purposeID);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This getter caches its own delegate in its own static field, separate from the consent
		/// variant, even though the native shapes match.
		/// </summary>
		static Delegate GetGetPurposeLegitInterestLocal_Ljava_lang_String_Handler ()
		{
			if (cb_getPurposeLegitInterestLocal_Ljava_lang_String_ == null)
				cb_getPurposeLegitInterestLocal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetPurposeLegitInterestLocal_Ljava_lang_String_);
			return cb_getPurposeLegitInterestLocal_Ljava_lang_String_;
		}

		/// <summary>
		/// The callback mirrors the consent variant but forwards to GetPurposeLegitInterestLocal.
		/// </summary>
		static int n_GetPurposeLegitInterestLocal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_purposeID)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var purposeID = JNIEnv.GetString (native_purposeID, JniHandleOwnership.DoNotTransfer);
			return __this.GetPurposeLegitInterestLocal (purposeID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='getPurposeLegitInterestLocal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPurposeLegitInterestLocal", "(Ljava/lang/String;)I", "GetGetPurposeLegitInterestLocal_Ljava_lang_String_Handler")]
		public virtual unsafe int GetPurposeLegitInterestLocal (string purposeID)
		{
			// The name-and-signature key picks getPurposeLegitInterestLocal taking one String and
			// returning int.
			const string __id = "getPurposeLegitInterestLocal.(Ljava/lang/String;)I";
			IntPtr native_purposeID = JNIEnv.NewString (purposeID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Slot 0 carries the Java String created just above.
				__args [0] = new JniArgumentValue (native_purposeID);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The finally block releases the String reference on both the normal and the
				// exception path.
				JNIEnv.DeleteLocalRef (native_purposeID);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// One of three getters for the overloaded getUCPurposeConsent. Each overload has its own
		/// delegate field, because Java binds each signature separately.
		/// </summary>
		static Delegate GetGetUCPurposeConsent_Ljava_lang_String_Handler ()
		{
			if (cb_getUCPurposeConsent_Ljava_lang_String_ == null)
				cb_getUCPurposeConsent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetUCPurposeConsent_Ljava_lang_String_);
			return cb_getUCPurposeConsent_Ljava_lang_String_;
		}

		/// <summary>
		/// The one-argument overload's callback passes the copied purposeId to the one-argument
		/// managed method.
		/// </summary>
		static int n_GetUCPurposeConsent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_purposeId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var purposeId = JNIEnv.GetString (native_purposeId, JniHandleOwnership.DoNotTransfer);
			return __this.GetUCPurposeConsent (purposeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='getUCPurposeConsent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getUCPurposeConsent", "(Ljava/lang/String;)I", "GetGetUCPurposeConsent_Ljava_lang_String_Handler")]
		public virtual unsafe int GetUCPurposeConsent (string purposeId)
		{
			// "(Ljava/lang/String;)I" selects the one-String overload. Calling
			// GetUCPurposeConsent("p") from C# ends up here, not in the two- or three-argument
			// forms.
			const string __id = "getUCPurposeConsent.(Ljava/lang/String;)I";
			IntPtr native_purposeId = JNIEnv.NewString (purposeId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// purposeId goes in as the sole argument.
				__args [0] = new JniArgumentValue (native_purposeId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_purposeId);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This getter is for the two-String overload. Its delegate shape takes two reference
		/// arguments after the environment and the object handle.
		/// </summary>
		static Delegate GetGetUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_);
			return cb_getUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The handles arrive in Java order, topicId then purposeId, and are copied in that same
		/// order.
		/// </summary>
		static int n_GetUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_topicId, IntPtr native_purposeId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var topicId = JNIEnv.GetString (native_topicId, JniHandleOwnership.DoNotTransfer);
			var purposeId = JNIEnv.GetString (native_purposeId, JniHandleOwnership.DoNotTransfer);
			// Overload resolution on two strings routes this to the two-argument managed method.
			return __this.GetUCPurposeConsent (topicId, purposeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='getUCPurposeConsent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getUCPurposeConsent", "(Ljava/lang/String;Ljava/lang/String;)I", "GetGetUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int GetUCPurposeConsent (string topicId, string purposeId)
		{
			// With two String parameters, this key differs from the one-argument form only in its
			// parameter list.
			const string __id = "getUCPurposeConsent.(Ljava/lang/String;Ljava/lang/String;)I";
			IntPtr native_topicId = JNIEnv.NewString (topicId);
			// Both Strings are created before the try block, and the finally block deletes each
			// one.
			IntPtr native_purposeId = JNIEnv.NewString (purposeId);
			try {
				// Two slots in Java order: index 0 holds topicId and index 1 holds purposeId.
				// Swapping them would pass the values to the wrong Java parameters without any
				// error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_topicId);
				__args [1] = new JniArgumentValue (native_purposeId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Each reference created above gets its own delete.
				JNIEnv.DeleteLocalRef (native_topicId);
				JNIEnv.DeleteLocalRef (native_purposeId);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This getter is for the three-String overload, which takes the most arguments of the
		/// three.
		/// </summary>
		static Delegate GetGetUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_GetUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Three borrowed string handles arrive in Java parameter order.
		/// </summary>
		static int n_GetUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customPreferenceOptionId, IntPtr native_customPreferenceId, IntPtr native_purposeId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var customPreferenceOptionId = JNIEnv.GetString (native_customPreferenceOptionId, JniHandleOwnership.DoNotTransfer);
			var customPreferenceId = JNIEnv.GetString (native_customPreferenceId, JniHandleOwnership.DoNotTransfer);
			var purposeId = JNIEnv.GetString (native_purposeId, JniHandleOwnership.DoNotTransfer);
			// The three copied strings are passed in the same order they arrived.
			return __this.GetUCPurposeConsent (customPreferenceOptionId, customPreferenceId, purposeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='getUCPurposeConsent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("getUCPurposeConsent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetGetUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int GetUCPurposeConsent (string customPreferenceOptionId, string customPreferenceId, string purposeId)
		{
			// "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I" means three String
			// parameters returning int.
			const string __id = "getUCPurposeConsent.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I";
			IntPtr native_customPreferenceOptionId = JNIEnv.NewString (customPreferenceOptionId);
			IntPtr native_customPreferenceId = JNIEnv.NewString (customPreferenceId);
			// Three Java Strings are created, and each one is paired with a delete in the finally
			// block.
			IntPtr native_purposeId = JNIEnv.NewString (purposeId);
			try {
				// In slots 0 to 2, the option id comes first, the preference id second and
				// purposeId last, matching the Java declaration.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_customPreferenceOptionId);
				__args [1] = new JniArgumentValue (native_customPreferenceId);
				__args [2] = new JniArgumentValue (native_purposeId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The three deletes match the three NewString calls one for one.
				JNIEnv.DeleteLocalRef (native_customPreferenceOptionId);
				JNIEnv.DeleteLocalRef (native_customPreferenceId);
				JNIEnv.DeleteLocalRef (native_purposeId);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This getter is for the integer-id overload of getVendorDetails, whose callback returns
		/// an object handle.
		/// </summary>
		static Delegate GetGetVendorDetails_IHandler ()
		{
			if (cb_getVendorDetails_I == null)
				cb_getVendorDetails_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetVendorDetails_I);
			return cb_getVendorDetails_I;
		}

		/// <summary>
		/// The int arrives as a plain value and needs no conversion. The returned JSONObject must
		/// be turned into a JNI handle for Java.
		/// </summary>
		static IntPtr n_GetVendorDetails_I (IntPtr jnienv, IntPtr native__this, int vendorID)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a new local reference for its caller to own. The managed
			// wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.GetVendorDetails (vendorID));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='getVendorDetails' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getVendorDetails", "(I)Lorg/json/JSONObject;", "GetGetVendorDetails_IHandler")]
		public virtual unsafe global::Org.Json.JSONObject GetVendorDetails (int vendorID)
		{
			// "(I)Lorg/json/JSONObject;" means an int parameter and a JSONObject result.
			// GetVendorDetails(5) binds here, while GetVendorDetails(mode, 5) binds to the
			// String-and-int form.
			const string __id = "getVendorDetails.(I)Lorg/json/JSONObject;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// An int is passed by value, so no Java reference is created and nothing needs
				// deleting.
				__args [0] = new JniArgumentValue (vendorID);
				// The object result comes back as a local reference owned by this method until it
				// is handed off.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned reference to the wrapper, which releases it,
				// so no DeleteLocalRef is needed for the result.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This getter is for the mode-plus-integer overload.
		/// </summary>
		static Delegate GetGetVendorDetails_Ljava_lang_String_IHandler ()
		{
			if (cb_getVendorDetails_Ljava_lang_String_I == null)
				cb_getVendorDetails_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetVendorDetails_Ljava_lang_String_I);
			return cb_getVendorDetails_Ljava_lang_String_I;
		}

		/// <summary>
		/// The mode arrives as a string handle and the id as an int, in Java parameter order.
		/// </summary>
		static IntPtr n_GetVendorDetails_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode, int vendorID)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only the mode needs copying, because the int is already a value.
			var vendorMode = JNIEnv.GetString (native_vendorMode, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetVendorDetails (vendorMode, vendorID));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='getVendorDetails' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getVendorDetails", "(Ljava/lang/String;I)Lorg/json/JSONObject;", "GetGetVendorDetails_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Org.Json.JSONObject GetVendorDetails ([global::Android.Runtime.StringDef (Type = "VendorMode", Fields = new string [] { "VendorMode.VendorConsentMode", "VendorMode.VendorLegitInterestMode", "VendorMode.VendorFlexiblePurposesMode" })] string vendorMode, int vendorID)
		{
			// "(Ljava/lang/String;I)Lorg/json/JSONObject;" takes a String mode and an int id and
			// returns a JSONObject.
			const string __id = "getVendorDetails.(Ljava/lang/String;I)Lorg/json/JSONObject;";
			// The StringDef attribute lists three VendorMode constant names as the expected
			// values, but this code forwards any string to Java without checking it.
			IntPtr native_vendorMode = JNIEnv.NewString (vendorMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_vendorMode);
				// Slot 1 mixes a value argument with the reference in slot 0. JniArgumentValue
				// holds either kind.
				__args [1] = new JniArgumentValue (vendorID);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the result reference, just as in the integer-only
				// overload.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the mode String needs deleting, because the int id created no reference.
				JNIEnv.DeleteLocalRef (native_vendorMode);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This getter is for the overload whose vendor id is a String, not an int.
		/// </summary>
		static Delegate GetGetVendorDetails_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getVendorDetails_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getVendorDetails_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetVendorDetails_Ljava_lang_String_Ljava_lang_String_);
			return cb_getVendorDetails_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both handles are strings here, with mode first and id second.
		/// </summary>
		static IntPtr n_GetVendorDetails_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode, IntPtr native_vendorID)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var vendorMode = JNIEnv.GetString (native_vendorMode, JniHandleOwnership.DoNotTransfer);
			var vendorID = JNIEnv.GetString (native_vendorID, JniHandleOwnership.DoNotTransfer);
			// The result is handed back as a fresh local reference that Java owns.
			return JNIEnv.ToLocalJniHandle (__this.GetVendorDetails (vendorMode, vendorID));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='getVendorDetails' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getVendorDetails", "(Ljava/lang/String;Ljava/lang/String;)Lorg/json/JSONObject;", "GetGetVendorDetails_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Json.JSONObject GetVendorDetails ([global::Android.Runtime.StringDef (Type = "VendorMode", Fields = new string [] { "VendorMode.VendorConsentMode", "VendorMode.VendorLegitInterestMode", "VendorMode.VendorFlexiblePurposesMode" })] string vendorMode, string vendorID)
		{
			// Here the second parameter is a String, so GetVendorDetails(mode, "5") binds here
			// rather than to the int overload.
			const string __id = "getVendorDetails.(Ljava/lang/String;Ljava/lang/String;)Lorg/json/JSONObject;";
			IntPtr native_vendorMode = JNIEnv.NewString (vendorMode);
			// The String id needs its own Java reference, unlike the int overload.
			IntPtr native_vendorID = JNIEnv.NewString (vendorID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_vendorMode);
				__args [1] = new JniArgumentValue (native_vendorID);
				// The Java method is chosen by this signature, not by C# overload resolution
				// alone.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_vendorMode);
				// Both Strings are released, but the result is not, because the wrapper above owns
				// it.
				JNIEnv.DeleteLocalRef (native_vendorID);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The list-data and list-UI methods share the same native shape but each caches its own
		/// delegate.
		/// </summary>
		static Delegate GetGetVendorListData_Ljava_lang_String_Handler ()
		{
			if (cb_getVendorListData_Ljava_lang_String_ == null)
				cb_getVendorListData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetVendorListData_Ljava_lang_String_);
			return cb_getVendorListData_Ljava_lang_String_;
		}

		/// <summary>
		/// Only the mode string is copied before the virtual call.
		/// </summary>
		static IntPtr n_GetVendorListData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var vendorMode = JNIEnv.GetString (native_vendorMode, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetVendorListData (vendorMode));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='getVendorListData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getVendorListData", "(Ljava/lang/String;)Lorg/json/JSONObject;", "GetGetVendorListData_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Json.JSONObject GetVendorListData ([global::Android.Runtime.StringDef (Type = "VendorMode", Fields = new string [] { "VendorMode.VendorConsentMode", "VendorMode.VendorLegitInterestMode", "VendorMode.VendorFlexiblePurposesMode" })] string vendorMode)
		{
			// This key and the GetVendorListUI key differ only in the method name, and their
			// marshalling is identical.
			const string __id = "getVendorListData.(Ljava/lang/String;)Lorg/json/JSONObject;";
			IntPtr native_vendorMode = JNIEnv.NewString (vendorMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The mode is the sole argument, and any string is forwarded unchecked.
				__args [0] = new JniArgumentValue (native_vendorMode);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The JSONObject wrapper owns the returned reference from here on.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_vendorMode);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This getter is for getVendorListUI, which has a single mode parameter.
		/// </summary>
		static Delegate GetGetVendorListUI_Ljava_lang_String_Handler ()
		{
			if (cb_getVendorListUI_Ljava_lang_String_ == null)
				cb_getVendorListUI_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetVendorListUI_Ljava_lang_String_);
			return cb_getVendorListUI_Ljava_lang_String_;
		}

		/// <summary>
		/// The borrowed mode handle is copied, and the JSONObject result becomes a new local handle
		/// for Java.
		/// </summary>
		static IntPtr n_GetVendorListUI_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var vendorMode = JNIEnv.GetString (native_vendorMode, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetVendorListUI (vendorMode));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='getVendorListUI' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getVendorListUI", "(Ljava/lang/String;)Lorg/json/JSONObject;", "GetGetVendorListUI_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Json.JSONObject GetVendorListUI ([global::Android.Runtime.StringDef (Type = "VendorMode", Fields = new string [] { "VendorMode.VendorConsentMode", "VendorMode.VendorLegitInterestMode", "VendorMode.VendorFlexiblePurposesMode" })] string vendorMode)
		{
			// "(Ljava/lang/String;)Lorg/json/JSONObject;" means one String in and a JSONObject
			// out.
			const string __id = "getVendorListUI.(Ljava/lang/String;)Lorg/json/JSONObject;";
			IntPtr native_vendorMode = JNIEnv.NewString (vendorMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_vendorMode);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped with TransferLocalRef, so this method does no separate
				// release.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the String argument is freed here.
				JNIEnv.DeleteLocalRef (native_vendorMode);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The callback delegate for isBannerShown takes one object argument and returns int.
		/// </summary>
		static Delegate GetIsBannerShown_Landroid_content_Context_Handler ()
		{
			if (cb_isBannerShown_Landroid_content_Context_ == null)
				cb_isBannerShown_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_IsBannerShown_Landroid_content_Context_);
			return cb_isBannerShown_Landroid_content_Context_;
		}

		/// <summary>
		/// Java passes a Context handle instead of a string. GetObject returns the wrapper already
		/// registered for that Java object or creates one.
		/// </summary>
		static int n_IsBannerShown_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Context reference is borrowed, so the wrapper must not take ownership of it.
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsBannerShown (context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='isBannerShown' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isBannerShown", "(Landroid/content/Context;)I", "GetIsBannerShown_Landroid_content_Context_Handler")]
		public virtual unsafe int IsBannerShown (global::Android.Content.Context? context)
		{
			// "(Landroid/content/Context;)I" takes an Android Context and returns int.
			const string __id = "isBannerShown.(Landroid/content/Context;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is sent as IntPtr.Zero, which Java receives as null. Otherwise
				// the wrapper's existing handle is passed and no new reference is created, so the
				// finally block has nothing to delete.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// After .Handle is read, only the raw handle is in use. KeepAlive keeps the
				// wrapper reachable until Java returns, so it cannot be collected and release the
				// handle mid-call.
				GC.KeepAlive (context);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The callback here returns a bool rather than an int.
		/// </summary>
		static Delegate GetIsOTUIPresent_Landroidx_fragment_app_FragmentActivity_Handler ()
		{
			if (cb_isOTUIPresent_Landroidx_fragment_app_FragmentActivity_ == null)
				cb_isOTUIPresent_Landroidx_fragment_app_FragmentActivity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsOTUIPresent_Landroidx_fragment_app_FragmentActivity_);
			return cb_isOTUIPresent_Landroidx_fragment_app_FragmentActivity_;
		}

		/// <summary>
		/// A FragmentActivity handle is resolved to its managed wrapper before the virtual call.
		/// </summary>
		static bool n_IsOTUIPresent_Landroidx_fragment_app_FragmentActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragmentActivity)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var fragmentActivity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_fragmentActivity, JniHandleOwnership.DoNotTransfer)!;
			// The managed bool result is converted back to a Java boolean by the wrapped delegate.
			return __this.IsOTUIPresent (fragmentActivity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='isOTUIPresent' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.FragmentActivity']]"
		[Register ("isOTUIPresent", "(Landroidx/fragment/app/FragmentActivity;)Z", "GetIsOTUIPresent_Landroidx_fragment_app_FragmentActivity_Handler")]
		public virtual unsafe bool IsOTUIPresent (global::AndroidX.Fragment.App.FragmentActivity? fragmentActivity)
		{
			// The trailing Z in the signature marks a boolean return, which is why the boolean
			// invoke call is used below.
			const string __id = "isOTUIPresent.(Landroidx/fragment/app/FragmentActivity;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to a Java null reference. Otherwise the activity's existing handle is
				// passed without creating a new reference.
				__args [0] = new JniArgumentValue ((fragmentActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragmentActivity).Handle);
				// The Java boolean result is converted to a managed bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// The activity wrapper stays reachable until the Java call has finished using its
				// handle.
				GC.KeepAlive (fragmentActivity);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This getter is for a method with no arguments and no result.
		/// </summary>
		static Delegate GetOptIntoSaleOfDataHandler ()
		{
			if (cb_optIntoSaleOfData == null)
				cb_optIntoSaleOfData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OptIntoSaleOfData);
			return cb_optIntoSaleOfData;
		}

		/// <summary>
		/// Only the object handle arrives, and the call is forwarded to the virtual method, so an
		/// override runs.
		/// </summary>
		static void n_OptIntoSaleOfData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OptIntoSaleOfData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='optIntoSaleOfData' and count(parameter)=0]"
		[Register ("optIntoSaleOfData", "()V", "GetOptIntoSaleOfDataHandler")]
		public virtual unsafe void OptIntoSaleOfData ()
		{
			// "()V" means no parameters and a void result.
			const string __id = "optIntoSaleOfData.()V";
			try {
				// A null argument pointer is passed because the signature declares no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This getter mirrors the opt-in handler but is wired to optOutOfSaleOfData.
		/// </summary>
		static Delegate GetOptOutOfSaleOfDataHandler ()
		{
			if (cb_optOutOfSaleOfData == null)
				cb_optOutOfSaleOfData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OptOutOfSaleOfData);
			return cb_optOutOfSaleOfData;
		}

		/// <summary>
		/// Java reaches the managed override of OptOutOfSaleOfData through this callback.
		/// </summary>
		static void n_OptOutOfSaleOfData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OptOutOfSaleOfData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='optOutOfSaleOfData' and count(parameter)=0]"
		[Register ("optOutOfSaleOfData", "()V", "GetOptOutOfSaleOfDataHandler")]
		public virtual unsafe void OptOutOfSaleOfData ()
		{
			// The opt-in and opt-out methods differ only in the Java method name in this key.
			const string __id = "optOutOfSaleOfData.()V";
			try {
				// No arguments are passed and there is no result to convert, so only the Java side
				// effect remains.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
