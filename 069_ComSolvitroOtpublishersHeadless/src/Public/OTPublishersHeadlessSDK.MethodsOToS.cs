/*
 * Bridges a block of a Java SDK class's instance methods to .NET in both directions, from
 * overrideDataSubjectIdentifier through shouldShowBanner. Each public managed method packs its
 * arguments into a stack-allocated JNI argument array and looks the Java method up through
 * _members by a "name.signature" key. It then invokes that method and releases any Java strings it
 * created in a finally block. For calls coming from Java, each Register attribute names a static
 * Get…Handler that builds a delegate over the matching n_ method on first use and caches it in a
 * static field. When Java calls a method that a managed subclass overrides, that n_ method turns
 * the raw JNI handles back into managed objects and calls the managed virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvitro.Otpublishers.Headless.Public {

	public partial class OTPublishersHeadlessSDK : global::Java.Lang.Object {

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime registers as the native body of
		/// overrideDataSubjectIdentifier when a managed subclass overrides it; the Register
		/// attribute on OverrideDataSubjectIdentifier names this method. The delegate is built on
		/// the first call and kept in a static field. Later registrations reuse that one instance,
		/// and the field keeps it reachable for as long as Java may call through it.
		/// </summary>
		static Delegate GetOverrideDataSubjectIdentifier_Ljava_lang_String_Handler ()
		{
			// The cast selects a delegate type whose parameters (JNI environment, receiver, one
			// object reference) and bool return must match
			// n_OverrideDataSubjectIdentifier_Ljava_lang_String_ exactly, or the conversion does
			// not compile.
			if (cb_overrideDataSubjectIdentifier_Ljava_lang_String_ is null)
				cb_overrideDataSubjectIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OverrideDataSubjectIdentifier_Ljava_lang_String_);
			return cb_overrideDataSubjectIdentifier_Ljava_lang_String_;
		}

		/// <summary>
		/// Java reaches this through the registered delegate. jnienv is the calling thread's JNI
		/// environment, native__this the Java receiver, and native_identifier a reference to the
		/// Java string argument. The bool result goes back to Java as the method's boolean return.
		/// </summary>
		static bool n_OverrideDataSubjectIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
		{
			// DoNotTransfer leaves the incoming JNI references owned by the caller's frame, so
			// this lookup and the string copy below never delete them. The trailing ! adds no
			// runtime null check.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string, so the managed method never holds the
			// raw JNI reference that stops being valid once this call returns.
			var identifier = Android.Runtime.JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual method, so a managed override of
			// OverrideDataSubjectIdentifier runs here. A base call from that override reaches the
			// Java implementation through the wrapper further down.
			bool __ret = __this.OverrideDataSubjectIdentifier (identifier);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached registration as above, for the parameterless void reInitVendorArray;
		/// its delegate type carries only the environment and receiver pointers.
		/// </summary>
		static Delegate GetReInitVendorArrayHandler ()
		{
			if (cb_reInitVendorArray is null)
				cb_reInitVendorArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReInitVendorArray);
			return cb_reInitVendorArray;
		}

		/// <summary>
		/// Resolves the managed peer of the Java receiver and runs ReInitVendorArray on it; with no
		/// arguments there are no references to convert and nothing to return.
		/// </summary>
		static void n_ReInitVendorArray (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReInitVendorArray ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the registration delegate for reInitiateLocalVariable, another
		/// no-argument void method.
		/// </summary>
		static Delegate GetReInitiateLocalVariableHandler ()
		{
			if (cb_reInitiateLocalVariable is null)
				cb_reInitiateLocalVariable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReInitiateLocalVariable);
			return cb_reInitiateLocalVariable;
		}

		/// <summary>
		/// Called from Java for reInitiateLocalVariable; it maps the receiver to its managed peer
		/// and dispatches to the virtual ReInitiateLocalVariable.
		/// </summary>
		static void n_ReInitiateLocalVariable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReInitiateLocalVariable ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// This delegate type takes two object references and returns a boolean, matching
		/// renameProfile(String, String).
		/// </summary>
		static Delegate GetRenameProfile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_renameProfile_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_renameProfile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_RenameProfile_Ljava_lang_String_Ljava_lang_String_);
			return cb_renameProfile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Serves only the two-argument, boolean-returning renameProfile. The callback overload has
		/// its own handler and cached field, because Java tells the two apart by their signatures.
		/// </summary>
		static bool n_RenameProfile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldProfileID, IntPtr native_newProfileID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The two IDs are converted in Java parameter order, old first and then new, and
			// passed to RenameProfile in that same order.
			var oldProfileID = Android.Runtime.JNIEnv.GetString (native_oldProfileID, JniHandleOwnership.DoNotTransfer)!;
			var newProfileID = Android.Runtime.JNIEnv.GetString (native_newProfileID, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.RenameProfile (oldProfileID, newProfileID);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Registration for the three-argument renameProfile overload. It returns void, so its
		/// delegate type ends in V rather than Z.
		/// </summary>
		static Delegate GetRenameProfile_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_Handler ()
		{
			if (cb_renameProfile_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_ is null)
				cb_renameProfile_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RenameProfile_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_);
			return cb_renameProfile_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_;
		}

		/// <summary>
		/// Entry point for renameProfile with a callback. Any result is delivered through the
		/// callback object rather than a return value.
		/// </summary>
		static void n_RenameProfile_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldProfileID, IntPtr native_newProfileID, IntPtr native_otCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var oldProfileID = Android.Runtime.JNIEnv.GetString (native_oldProfileID, JniHandleOwnership.DoNotTransfer)!;
			var newProfileID = Android.Runtime.JNIEnv.GetString (native_newProfileID, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java callback object as IOTCallback, so a managed override can call it
			// like any other managed interface.
			var otCallback = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.IOTCallback> (native_otCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.RenameProfile (oldProfileID, newProfileID, otCallback);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for the parameterless resetUpdatedConsent.
		/// </summary>
		static Delegate GetResetUpdatedConsentHandler ()
		{
			if (cb_resetUpdatedConsent is null)
				cb_resetUpdatedConsent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetUpdatedConsent);
			return cb_resetUpdatedConsent;
		}

		/// <summary>
		/// Java-side entry for resetUpdatedConsent; it only resolves the managed peer and calls
		/// ResetUpdatedConsent.
		/// </summary>
		static void n_ResetUpdatedConsent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetUpdatedConsent ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Registration for saveConsent, whose single String argument is copied into a managed
		/// string by n_SaveConsent.
		/// </summary>
		static Delegate GetSaveConsent_Ljava_lang_String_Handler ()
		{
			if (cb_saveConsent_Ljava_lang_String_ is null)
				cb_saveConsent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveConsent_Ljava_lang_String_);
			return cb_saveConsent_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the string argument as a JNI reference and hands a managed copy to SaveConsent.
		/// </summary>
		static void n_SaveConsent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var type = Android.Runtime.JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer)!;
			__this.SaveConsent (type);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached registration delegate for setEnvironment(String).
		/// </summary>
		static Delegate GetSetEnvironment_Ljava_lang_String_Handler ()
		{
			if (cb_setEnvironment_Ljava_lang_String_ is null)
				cb_setEnvironment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnvironment_Ljava_lang_String_);
			return cb_setEnvironment_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string and forwards it to the virtual SetEnvironment, so a managed
		/// override sees a plain managed string.
		/// </summary>
		static void n_SetEnvironment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_environment)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var environment = Android.Runtime.JNIEnv.GetString (native_environment, JniHandleOwnership.DoNotTransfer)!;
			__this.SetEnvironment (environment);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached registration delegate for setFetchDataURL(String).
		/// </summary>
		static Delegate GetSetFetchDataURL_Ljava_lang_String_Handler ()
		{
			if (cb_setFetchDataURL_Ljava_lang_String_ is null)
				cb_setFetchDataURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFetchDataURL_Ljava_lang_String_);
			return cb_setFetchDataURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Same string conversion and dispatch as setEnvironment, here for SetFetchDataURL.
		/// </summary>
		static void n_SetFetchDataURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fetchDataUrl)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var fetchDataUrl = Android.Runtime.JNIEnv.GetString (native_fetchDataUrl, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFetchDataURL (fetchDataUrl);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Registration for setOTCache. Its one parameter is a bound Java object rather than a
		/// string, and its boolean result returns to Java.
		/// </summary>
		static Delegate GetSetOTCache_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTCache_Handler ()
		{
			if (cb_setOTCache_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTCache_ is null)
				cb_setOTCache_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTCache_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetOTCache_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTCache_);
			return cb_setOTCache_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTCache_;
		}

		static bool n_SetOTCache_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTCache_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otCache)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The OTCache argument is wrapped as its managed peer instead of being copied like the
			// strings above, so the override works on the same Java object.
			var otCache = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTCache> (native_otCache, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SetOTCache (otCache);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached registration delegate for setOTOfflineData(JSONObject).
		/// </summary>
		static Delegate GetSetOTOfflineData_Lorg_json_JSONObject_Handler ()
		{
			if (cb_setOTOfflineData_Lorg_json_JSONObject_ is null)
				cb_setOTOfflineData_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOTOfflineData_Lorg_json_JSONObject_);
			return cb_setOTOfflineData_Lorg_json_JSONObject_;
		}

		static void n_SetOTOfflineData_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_offlineData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The JSONObject is wrapped, not converted to managed JSON, so the override reads and
			// writes the Java object directly.
			var offlineData = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_offlineData, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOTOfflineData (offlineData);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Registration for setOTUXParams, which takes a bound OTUXParams object and returns a
		/// boolean.
		/// </summary>
		static Delegate GetSetOTUXParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTUXParams_Handler ()
		{
			if (cb_setOTUXParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTUXParams_ is null)
				cb_setOTUXParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTUXParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetOTUXParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTUXParams_);
			return cb_setOTUXParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTUXParams_;
		}

		/// <summary>
		/// Java-side entry for setOTUXParams; it wraps the argument and returns the managed result
		/// to Java unchanged.
		/// </summary>
		static bool n_SetOTUXParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTUXParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otuxParams)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var otuxParams = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams> (native_otuxParams, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SetOTUXParams (otuxParams);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Registration for the setupUI overload taking an AppCompatActivity and an int.
		/// </summary>
		static Delegate GetSetupUI_Landroidx_appcompat_app_AppCompatActivity_IHandler ()
		{
			if (cb_setupUI_Landroidx_appcompat_app_AppCompatActivity_I is null)
				cb_setupUI_Landroidx_appcompat_app_AppCompatActivity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetupUI_Landroidx_appcompat_app_AppCompatActivity_I);
			return cb_setupUI_Landroidx_appcompat_app_AppCompatActivity_I;
		}

		/// <summary>
		/// type arrives as a plain JNI int and needs no conversion, unlike the activity reference.
		/// </summary>
		static void n_SetupUI_Landroidx_appcompat_app_AppCompatActivity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_appCompatActivity, int type)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var appCompatActivity = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_appCompatActivity, JniHandleOwnership.DoNotTransfer)!;
			__this.SetupUI (appCompatActivity, type);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// A separate handler and field exist for the FragmentActivity overload, because Java
		/// distinguishes the setupUI overloads by the activity parameter type in their signatures.
		/// </summary>
		static Delegate GetSetupUI_Landroidx_fragment_app_FragmentActivity_IHandler ()
		{
			if (cb_setupUI_Landroidx_fragment_app_FragmentActivity_I is null)
				cb_setupUI_Landroidx_fragment_app_FragmentActivity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetupUI_Landroidx_fragment_app_FragmentActivity_I);
			return cb_setupUI_Landroidx_fragment_app_FragmentActivity_I;
		}

		/// <summary>
		/// Wraps the FragmentActivity and forwards it with the untouched int to the matching
		/// SetupUI overload.
		/// </summary>
		static void n_SetupUI_Landroidx_fragment_app_FragmentActivity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fragmentActivity, int type)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var fragmentActivity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_fragmentActivity, JniHandleOwnership.DoNotTransfer)!;
			__this.SetupUI (fragmentActivity, type);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Registration for the three-argument setupUI, which adds an OTConfiguration after the
		/// int.
		/// </summary>
		static Delegate GetSetupUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Handler ()
		{
			if (cb_setupUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_ is null)
				cb_setupUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_SetupUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_);
			return cb_setupUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_;
		}

		/// <summary>
		/// Two object references are wrapped, and the int between them passes straight through, in
		/// Java parameter order.
		/// </summary>
		static void n_SetupUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragmentActivity, int type, IntPtr native_otConfiguration)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var fragmentActivity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_fragmentActivity, JniHandleOwnership.DoNotTransfer)!;
			var otConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration> (native_otConfiguration, JniHandleOwnership.DoNotTransfer)!;
			__this.SetupUI (fragmentActivity, type, otConfiguration);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached registration delegate for the parameterless, boolean-returning shouldShowBanner.
		/// </summary>
		static Delegate GetShouldShowBannerHandler ()
		{
			if (cb_shouldShowBanner is null)
				cb_shouldShowBanner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldShowBanner);
			return cb_shouldShowBanner;
		}

		/// <summary>
		/// Java-side entry for shouldShowBanner; it calls the virtual ShouldShowBanner and returns
		/// its result to Java.
		/// </summary>
		static bool n_ShouldShowBanner (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.ShouldShowBanner ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='overrideDataSubjectIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("overrideDataSubjectIdentifier", "(Ljava/lang/String;)Z", "GetOverrideDataSubjectIdentifier_Ljava_lang_String_Handler")]
		public virtual unsafe bool OverrideDataSubjectIdentifier (string? identifier)
		{
			// The key joins the Java method name and its JNI signature. _members uses it to find
			// the Java method, so it must stay identical to the name and signature in the Register
			// attribute above.
			const string __id = "overrideDataSubjectIdentifier.(Ljava/lang/String;)Z";
			// Creates a Java string as a JNI local reference. It is deleted in the finally block,
			// because local references otherwise pile up in the current JNI frame until control
			// returns to Java.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				// stackalloc keeps the argument array off the heap; its length must equal the
				// number of Java parameters, here one.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				// Invokes the Java boolean method with virtual dispatch, so a Java subclass
				// override runs. For a managed subclass the runtime calls the declared Java
				// implementation nonvirtually, so a base call from a managed override does not
				// loop back through the n_ method.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Runs even when the Java call throws, so a failing call does not leak the
				// string's local reference.
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='reInitVendorArray' and count(parameter)=0]"
		[Register ("reInitVendorArray", "()V", "GetReInitVendorArrayHandler")]
		public virtual unsafe void ReInitVendorArray ()
		{
			const string __id = "reInitVendorArray.()V";
			// A null argument pointer is how a parameterless Java method is invoked. No local
			// references are created, so no try/finally is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='reInitiateLocalVariable' and count(parameter)=0]"
		[Register ("reInitiateLocalVariable", "()V", "GetReInitiateLocalVariableHandler")]
		public virtual unsafe void ReInitiateLocalVariable ()
		{
			const string __id = "reInitiateLocalVariable.()V";
			// Same parameterless void call as ReInitVendorArray; only the key differs, and a wrong
			// key shows up as a failed method lookup at run time.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='renameProfile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("renameProfile", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetRenameProfile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool RenameProfile (string? oldProfileID, string? newProfileID)
		{
			// The key's signature ends in Z, which selects the boolean-returning renameProfile
			// rather than the callback overload below.
			const string __id = "renameProfile.(Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_oldProfileID = JNIEnv.NewString (oldProfileID);
			IntPtr native_newProfileID = JNIEnv.NewString (newProfileID);
			try {
				// Two slots in Java parameter order: index 0 holds the old ID and index 1 the new
				// ID.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_oldProfileID);
				__args [1] = new JniArgumentValue (native_newProfileID);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both strings get their own local reference, and both are released whichever way
				// the call ends.
				JNIEnv.DeleteLocalRef (native_oldProfileID);
				JNIEnv.DeleteLocalRef (native_newProfileID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='renameProfile' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.solvitro.otpublishers.headless.Public.OTCallback']]"
		[Register ("renameProfile", "(Ljava/lang/String;Ljava/lang/String;Lcom/solvitro/otpublishers/headless/Public/OTCallback;)V", "GetRenameProfile_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_Handler")]
		public virtual unsafe void RenameProfile (string? oldProfileID, string? newProfileID, global::Com.Solvitro.Otpublishers.Headless.Public.IOTCallback? otCallback)
		{
			// This signature ends in V and includes the callback type, so it selects the void
			// overload that reports through the callback.
			const string __id = "renameProfile.(Ljava/lang/String;Ljava/lang/String;Lcom/solvitro/otpublishers/headless/Public/OTCallback;)V";
			IntPtr native_oldProfileID = JNIEnv.NewString (oldProfileID);
			IntPtr native_newProfileID = JNIEnv.NewString (newProfileID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_oldProfileID);
				__args [1] = new JniArgumentValue (native_newProfileID);
				// IOTCallback is an interface, so it is cast to Java.Lang.Object to reach the JNI
				// handle. An implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here, and a null callback is sent as a Java null.
				__args [2] = new JniArgumentValue ((otCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_oldProfileID);
				JNIEnv.DeleteLocalRef (native_newProfileID);
				// Keeps the callback's managed peer reachable until the Java call returns, so it
				// cannot be collected while Java is still using the raw handle copied into __args.
				GC.KeepAlive (otCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='resetUpdatedConsent' and count(parameter)=0]"
		[Register ("resetUpdatedConsent", "()V", "GetResetUpdatedConsentHandler")]
		public virtual unsafe void ResetUpdatedConsent ()
		{
			const string __id = "resetUpdatedConsent.()V";
			// Parameterless void call; the null argument pointer means no marshaling and no
			// cleanup.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='saveConsent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("saveConsent", "(Ljava/lang/String;)V", "GetSaveConsent_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveConsent ([global::Android.Runtime.StringDef (Type = "", Fields = new[]{"",@"",@"",@"",@"",@"",@"",@"",@"",@"",@"",@"",@"",@"",@"",@""})] string? type)
		{
			const string __id = "saveConsent.(Ljava/lang/String;)V";
			// The consent type string becomes a JNI local reference for the call and is deleted in
			// the finally block below.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='setEnvironment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setEnvironment", "(Ljava/lang/String;)V", "GetSetEnvironment_Ljava_lang_String_Handler")]
		public virtual unsafe void SetEnvironment (string? environment)
		{
			const string __id = "setEnvironment.(Ljava/lang/String;)V";
			// The environment string is converted to a Java string and deleted again once
			// setEnvironment returns or throws.
			IntPtr native_environment = JNIEnv.NewString (environment);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_environment);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_environment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='setFetchDataURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFetchDataURL", "(Ljava/lang/String;)V", "GetSetFetchDataURL_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFetchDataURL (string? fetchDataUrl)
		{
			const string __id = "setFetchDataURL.(Ljava/lang/String;)V";
			// Same create, pass and delete sequence for the URL string handed to setFetchDataURL.
			IntPtr native_fetchDataUrl = JNIEnv.NewString (fetchDataUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fetchDataUrl);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fetchDataUrl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='setOTCache' and count(parameter)=1 and parameter[1][@type='com.solvitro.otpublishers.headless.Public.DataModel.OTCache']]"
		[Register ("setOTCache", "(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTCache;)Z", "GetSetOTCache_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTCache_Handler")]
		public virtual unsafe bool SetOTCache (global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTCache? otCache)
		{
			// No local reference is created here: the existing handle of the managed peer is
			// passed. The finally block therefore only keeps otCache alive and deletes nothing.
			const string __id = "setOTCache.(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTCache;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null cache becomes IntPtr.Zero, which Java receives as a null reference.
				__args [0] = new JniArgumentValue ((otCache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otCache).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps otCache alive through the call so its handle stays valid while Java uses
				// it.
				GC.KeepAlive (otCache);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='setOTOfflineData' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("setOTOfflineData", "(Lorg/json/JSONObject;)V", "GetSetOTOfflineData_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void SetOTOfflineData (global::Org.Json.JSONObject? offlineData)
		{
			const string __id = "setOTOfflineData.(Lorg/json/JSONObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The JSONObject is passed by its existing handle, so Java receives the same
				// object and not a serialized copy.
				__args [0] = new JniArgumentValue ((offlineData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offlineData).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (offlineData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='setOTUXParams' and count(parameter)=1 and parameter[1][@type='com.solvitro.otpublishers.headless.Public.DataModel.OTUXParams']]"
		[Register ("setOTUXParams", "(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams;)Z", "GetSetOTUXParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTUXParams_Handler")]
		public virtual unsafe bool SetOTUXParams (global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams? otuxParams)
		{
			const string __id = "setOTUXParams.(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null OTUXParams becomes a Java null, and a non-null one is passed by its
				// handle. The boolean result is returned to the caller unchanged.
				__args [0] = new JniArgumentValue ((otuxParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otuxParams).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (otuxParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='setupUI' and count(parameter)=2 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='int']]"
		[Register ("setupUI", "(Landroidx/appcompat/app/AppCompatActivity;I)V", "GetSetupUI_Landroidx_appcompat_app_AppCompatActivity_IHandler")]
		public virtual unsafe void SetupUI (global::AndroidX.AppCompat.App.AppCompatActivity? appCompatActivity, [global::Android.Runtime.IntDefAttribute (Type = "Com.Solvitro.Otpublishers.Headless.UI.UIType", Fields = new[]{"Banner", "PreferenceCenter"})] int type)
		{
			const string __id = "setupUI.(Landroidx/appcompat/app/AppCompatActivity;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null activity becomes a Java null; otherwise the activity's own handle is
				// passed.
				__args [0] = new JniArgumentValue ((appCompatActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appCompatActivity).Handle);
				// type is passed unchecked. The IntDef attribute only lists UIType's Banner and
				// PreferenceCenter as the intended values and does not reject other ints.
				__args [1] = new JniArgumentValue (type);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the activity needs keeping alive; the int is copied into the argument slot
				// by value.
				GC.KeepAlive (appCompatActivity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='setupUI' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='int']]"
		[Register ("setupUI", "(Landroidx/fragment/app/FragmentActivity;I)V", "GetSetupUI_Landroidx_fragment_app_FragmentActivity_IHandler")]
		public virtual unsafe void SetupUI (global::AndroidX.Fragment.App.FragmentActivity? fragmentActivity, [global::Android.Runtime.IntDefAttribute (Type = "Com.Solvitro.Otpublishers.Headless.UI.UIType", Fields = new[]{"Banner", "PreferenceCenter"})] int type)
		{
			const string __id = "setupUI.(Landroidx/fragment/app/FragmentActivity;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same marshaling as the AppCompatActivity overload; only the parameter type in
				// the key and signature differs.
				__args [0] = new JniArgumentValue ((fragmentActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragmentActivity).Handle);
				__args [1] = new JniArgumentValue (type);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (fragmentActivity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='setupUI' and count(parameter)=3 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='int'] and parameter[3][@type='com.solvitro.otpublishers.headless.Public.DataModel.OTConfiguration']]"
		[Register ("setupUI", "(Landroidx/fragment/app/FragmentActivity;ILcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;)V", "GetSetupUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Handler")]
		public virtual unsafe void SetupUI (global::AndroidX.Fragment.App.FragmentActivity? fragmentActivity, [global::Android.Runtime.IntDefAttribute (Type = "Com.Solvitro.Otpublishers.Headless.UI.UIType", Fields = new[]{"Banner", "PreferenceCenter"})] int type, global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration? otConfiguration)
		{
			const string __id = "setupUI.(Landroidx/fragment/app/FragmentActivity;ILcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((fragmentActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragmentActivity).Handle);
				__args [1] = new JniArgumentValue (type);
				// OTConfiguration is a bound class, so its Handle is read directly without the
				// cast used for the activity.
				__args [2] = new JniArgumentValue ((otConfiguration == null) ? IntPtr.Zero : otConfiguration.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both object arguments stay reachable until the Java call finishes; the int in
				// slot 1 needs no such care.
				GC.KeepAlive (fragmentActivity);
				GC.KeepAlive (otConfiguration);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='shouldShowBanner' and count(parameter)=0]"
		[Register ("shouldShowBanner", "()Z", "GetShouldShowBannerHandler")]
		public virtual unsafe bool ShouldShowBanner ()
		{
			const string __id = "shouldShowBanner.()Z";
			// No arguments, so null is passed for the argument array, and Java's boolean answer is
			// returned unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

	}
}
