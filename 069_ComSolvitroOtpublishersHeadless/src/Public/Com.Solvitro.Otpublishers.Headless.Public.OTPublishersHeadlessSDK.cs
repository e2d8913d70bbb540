/*
 * Exposes a Java consent SDK class to .NET through JNI. Each property either reads a Java field or
 * calls a Java getter by name and signature, then turns the JNI reference it gets back into a
 * managed wrapper or string. For virtual getters, a static Get...Handler method builds and caches
 * a delegate to a matching n_ method. When Java calls that method on an instance of a managed
 * subclass, the call is routed back into the managed property, and the result goes to Java as a
 * new local reference. The constructor has to bind the Java handle before any other member is
 * used, since every field read, setter and method call goes through that handle and the shared
 * _members table.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvitro.Otpublishers.Headless.Public
{
    [Register("com/solvitro/otpublishers/headless/Public/OTPublishersHeadlessSDK", DoNotGenerateAcw = true)]
    public partial class OTPublishersHeadlessSDK : Java.Lang.Object
    {
        /// <summary>
        /// Register maps this constant to the Java static field of the same name. Because it is a
        /// C# const, its text is compiled into each caller, so changing it needs the callers
        /// rebuilt to match.
        /// </summary>
        [Register("VENDOR_DETAILS_ERROR_MSG")]
        public const string VendorDetailsErrorMsg = "Error in getting vendorDetails , error = ";

        static Delegate cb_getAgeGatePromptValue;
        static Delegate cb_getBannerData;
        static Delegate cb_getCommonData;
        static Delegate cb_getCurrentActiveProfile;
        static Delegate cb_getDomainGroupData;
        static Delegate cb_getDomainInfo;
        static Delegate cb_getLastDataDownloadedLocation;
        static Delegate cb_getLastUserConsentedLocation;
        static Delegate cb_getOTCache;
        static Delegate cb_getOTConsentJSForWebView;
        static Delegate cb_getOtVendorUtils;
        static Delegate cb_getPreferenceCenterData;
        static Delegate cb_getVendorListUI;
        static Delegate cb_addEventListener_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_OTEventListener_;
        static Delegate cb_addEventListener_Lcom_solvitro_otpublishers_headless_Public_OTEventListener_;
        static Delegate cb_appendCustomDataElements_Lorg_json_JSONObject_;
        static Delegate cb_callSetupUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_;
        static Delegate cb_callShowConsentPreferencesUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_;
        static Delegate cb_clearOTSDKConfigurationData;
        static Delegate cb_clearOTSDKData;
        static Delegate cb_deleteProfile_Ljava_lang_String_;
        static Delegate cb_deleteProfile_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_;
        static Delegate cb_dismissUI_Landroidx_fragment_app_FragmentActivity_;
        static Delegate cb_getConsentStatusForGroupId_Ljava_lang_String_;
        static Delegate cb_getConsentStatusForGroupId_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_getConsentStatusForSDKId_Ljava_lang_String_;
        static Delegate cb_getPurposeConsentLocal_Ljava_lang_String_;
        static Delegate cb_getPurposeLegitInterestLocal_Ljava_lang_String_;
        static Delegate cb_getUCPurposeConsent_Ljava_lang_String_;
        static Delegate cb_getUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_getUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_getVendorDetails_I;
        static Delegate cb_getVendorDetails_Ljava_lang_String_I;
        static Delegate cb_getVendorDetails_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_getVendorListData_Ljava_lang_String_;
        static Delegate cb_getVendorListUI_Ljava_lang_String_;
        static Delegate cb_isBannerShown_Landroid_content_Context_;
        static Delegate cb_isOTUIPresent_Landroidx_fragment_app_FragmentActivity_;
        static Delegate cb_optIntoSaleOfData;
        static Delegate cb_optOutOfSaleOfData;
        static Delegate cb_overrideDataSubjectIdentifier_Ljava_lang_String_;
        static Delegate cb_reInitVendorArray;
        static Delegate cb_reInitiateLocalVariable;
        static Delegate cb_renameProfile_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_renameProfile_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_;
        static Delegate cb_resetUpdatedConsent;
        static Delegate cb_saveConsent_Ljava_lang_String_;
        static Delegate cb_setEnvironment_Ljava_lang_String_;
        static Delegate cb_setFetchDataURL_Ljava_lang_String_;
        static Delegate cb_setOTCache_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTCache_;
        static Delegate cb_setOTOfflineData_Lorg_json_JSONObject_;
        static Delegate cb_setOTUXParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTUXParams_;
        static Delegate cb_setupUI_Landroidx_appcompat_app_AppCompatActivity_I;
        static Delegate cb_setupUI_Landroidx_fragment_app_FragmentActivity_I;
        static Delegate cb_setupUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_;
        static Delegate cb_shouldShowBanner;
        static Delegate cb_showBannerReason;
        static Delegate cb_showBannerUI_Landroidx_appcompat_app_AppCompatActivity_;
        static Delegate cb_showBannerUI_Landroidx_fragment_app_FragmentActivity_;
        static Delegate cb_showBannerUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_;
        static Delegate cb_showConsentPurposesUI_Landroidx_fragment_app_FragmentActivity_;
        static Delegate cb_showConsentUI_Landroidx_fragment_app_FragmentActivity_ILcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_Lcom_solvitro_otpublishers_headless_Public_OTConsentUICallback_;
        static Delegate cb_showPreferenceCenterUI_Landroidx_appcompat_app_AppCompatActivity_;
        static Delegate cb_showPreferenceCenterUI_Landroidx_fragment_app_FragmentActivity_;
        static Delegate cb_showPreferenceCenterUI_Landroidx_fragment_app_FragmentActivity_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTConfiguration_;
        static Delegate cb_startSDK_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTSdkParams_ZLcom_solvitro_otpublishers_headless_Public_OTCallback_;
        static Delegate cb_startSDK_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTSdkParams_Lcom_solvitro_otpublishers_headless_Public_OTCallback_;
        static Delegate cb_switchUserProfile_Ljava_lang_String_;
        static Delegate cb_switchUserProfile_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_;
        static Delegate cb_updateAllSDKConsentStatus_Lorg_json_JSONArray_Z;
        static Delegate cb_updateAllVendorsConsentLocal_Z;
        static Delegate cb_updateAllVendorsConsentLocal_Ljava_lang_String_Z;
        static Delegate cb_updatePurposeConsent_Ljava_lang_String_Z;
        static Delegate cb_updatePurposeConsent_Ljava_lang_String_ZZ;
        static Delegate cb_updatePurposeLegitInterest_Ljava_lang_String_Z;
        static Delegate cb_updateSDKConsentStatus_Ljava_lang_String_Z;
        static Delegate cb_updateUCPurposeConsent_Ljava_lang_String_Z;
        static Delegate cb_updateUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Z;
        static Delegate cb_updateUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
        static Delegate cb_updateVendorConsent_Ljava_lang_String_Z;
        static Delegate cb_updateVendorConsent_Ljava_lang_String_Ljava_lang_String_Z;
        static Delegate cb_updateVendorLegitInterest_Ljava_lang_String_Z;
        static Delegate cb_updateVendorLegitInterest_Ljava_lang_String_Ljava_lang_String_Z;
        static Delegate cb_writeLogsToFile_ZZ;

        /// <summary>
        /// Reads and writes the Java instance field c, of type OTVendorUtils, directly rather than
        /// through a Java getter or setter, so no Java-side logic runs on access.
        /// </summary>
        [Register("c")]
        public Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils C
        {
            get
            {
                // The id joins the Java field name and its JNI type descriptor with a dot. Both
                // must match the Java class exactly, or the field lookup fails at runtime.
                const string fieldId = "c.Lcom/solvitro/otpublishers/headless/Public/uiutils/OTVendorUtils;";
                // GetObjectValue returns a new local reference. Passing TransferLocalRef to
                // GetObject below hands that reference over so it gets released, and a null field
                // comes back as null.
                var fieldRef = _members.InstanceFields.GetObjectValue(fieldId, this);
                return GetObject<Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils>(fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string fieldId = "c.Lcom/solvitro/otpublishers/headless/Public/uiutils/OTVendorUtils;";
                // Makes a fresh local reference to value's Java object. A null value gives a zero
                // handle, which stores Java null in the field.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // The Invalid reference type marks this JniObjectReference as not owning the
                    // handle, so SetValue does not free it. The finally block below does that
                    // instead.
                    _members.InstanceFields.SetValue(fieldId, this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    // Runs even when SetValue throws, so every set frees its local reference.
                    // Otherwise repeated sets within one JNI frame would fill its local reference
                    // table.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Wraps the Java String field e. The getter copies the Java string into a .NET string, and
        /// the setter copies a .NET string into a new Java string.
        /// </summary>
        [Register("e")]
        public string E
        {
            get
            {
                const string fieldId = "e.Ljava/lang/String;";
                var fieldRef = _members.InstanceFields.GetObjectValue(fieldId, this);
                // GetString copies the characters and, because of TransferLocalRef, deletes the
                // local reference afterwards. A null Java field gives a null string.
                return JNIEnv.GetString(fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string fieldId = "e.Ljava/lang/String;";
                // NewString allocates a Java string holding a copy of value. A null value yields a
                // zero handle, so the field is set to Java null.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(fieldId, this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    // Frees the temporary Java string reference whether or not SetValue succeeded.
                    // The field itself keeps the string alive on the Java side.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Same read and write pattern as E, applied to the Java String field f, with the same null
        /// handling and local reference cleanup.
        /// </summary>
        [Register("f")]
        public string F
        {
            get
            {
                const string fieldId = "f.Ljava/lang/String;";
                var fieldRef = _members.InstanceFields.GetObjectValue(fieldId, this);
                return JNIEnv.GetString(fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string fieldId = "f.Ljava/lang/String;";
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(fieldId, this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Gives the JNI handle of the bound Java class, taken from the shared members table. The
        /// peer type owns this reference, so callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base class the same members table used throughout this class to resolve the
        /// Java class, fields and methods. It is hidden from the debugger and from editor
        /// completion.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class that this wrapper binds, which the base class uses for its own
        /// JNI lookups.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type registered for the Java class. This is the type that the
        /// members table compares an instance's runtime type against.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer tells the base
        /// constructor whether it takes over the given reference or makes its own.
        /// </summary>
        protected OTPublishersHeadlessSDK(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through the Java constructor that takes a Context. The base
        /// call starts with no handle so that this body can create and bind one.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe OTPublishersHeadlessSDK(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string constructorId = "(Landroid/content/Context;)V";

            // A non-zero handle here means a Java object was already bound while constructing this
            // wrapper. In that case returning early avoids creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Holds the single JNI argument on the stack for the duration of this call only. A
                // null context is passed as a zero handle, which Java receives as null.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // Passing GetType() lets a managed subclass be created from its own Java class.
                // Splitting creation into start and finish lets SetHandle bind the new object to
                // this wrapper before the Java constructor completes, so callbacks made during
                // construction can reach this instance.
                var instanceRef = _members.InstanceMethods.StartCreateInstance(constructorId, GetType(), args);
                SetHandle(instanceRef.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(constructorId, this, args);
            }
            finally
            {
                // Keeps the context wrapper, and so its Java reference, alive until the JNI calls
                // finish. Only its raw handle was copied into args, which would not keep it alive
                // by itself.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Connector named in the Register attribute on AgeGatePromptValue, used when a managed
        /// subclass overrides that property. The first call wraps n_GetAgeGatePromptValue in a
        /// delegate of the two-pointers-in, int-out marshalling shape and caches it. Later calls
        /// return the cached delegate.
        /// </summary>
        static Delegate GetGetAgeGatePromptValueHandler()
        {
            if (cb_getAgeGatePromptValue == null)
                cb_getAgeGatePromptValue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetAgeGatePromptValue));
            return cb_getAgeGatePromptValue;
        }

        /// <summary>
        /// Entry point that Java invokes. jnienv and native__this are borrowed from the calling JNI
        /// frame, hence DoNotTransfer: the wrapper must not delete them. Reading the property then
        /// runs the managed override, if there is one.
        /// </summary>
        static int n_GetAgeGatePromptValue(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.AgeGatePromptValue;
        }

        public virtual unsafe int AgeGatePromptValue
        {
            [Register("getAgeGatePromptValue", "()I", "GetGetAgeGatePromptValueHandler")]
            get
            {
                // The members table calls the Java method virtually when the instance's type is
                // this class itself. For a managed subclass it calls this class's Java
                // implementation non-virtually, so an override that reads base.AgeGatePromptValue
                // does not loop back into itself. The int result needs no reference cleanup.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getAgeGatePromptValue.()I", this, null);
            }
        }

        /// <summary>
        /// Same lazy caching as the other handlers. The L in the delegate type means the wrapped
        /// method returns an object reference rather than a primitive.
        /// </summary>
        static Delegate GetGetBannerDataHandler()
        {
            if (cb_getBannerData == null)
                cb_getBannerData = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetBannerData));
            return cb_getBannerData;
        }

        static IntPtr n_GetBannerData(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference that Java takes as the method's return value. A null
            // BannerData becomes Java null.
            return JNIEnv.ToLocalJniHandle(self.BannerData);
        }

        public virtual unsafe Org.Json.JSONObject BannerData
        {
            [Register("getBannerData", "()Lorg/json/JSONObject;", "GetGetBannerDataHandler")]
            get
            {
                // The returned local reference is handed to GetObject with TransferLocalRef, which
                // may reuse an existing wrapper for the same Java object and releases the
                // reference.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getBannerData.()Lorg/json/JSONObject;", this, null);
                return GetObject<Org.Json.JSONObject>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetCommonDataHandler()
        {
            if (cb_getCommonData == null)
                cb_getCommonData = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCommonData));
            return cb_getCommonData;
        }

        static IntPtr n_GetCommonData(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed result back into a Java reference for the Java caller,
            // following the same pattern as n_GetBannerData.
            return JNIEnv.ToLocalJniHandle(self.CommonData);
        }

        public virtual unsafe Org.Json.JSONObject CommonData
        {
            [Register("getCommonData", "()Lorg/json/JSONObject;", "GetGetCommonDataHandler")]
            get
            {
                // Dispatch works as in AgeGatePromptValue, virtual for this class and non-virtual
                // for managed subclasses. A null Java result comes back as null.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getCommonData.()Lorg/json/JSONObject;", this, null);
                return GetObject<Org.Json.JSONObject>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetCurrentActiveProfileHandler()
        {
            if (cb_getCurrentActiveProfile == null)
                cb_getCurrentActiveProfile = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCurrentActiveProfile));
            return cb_getCurrentActiveProfile;
        }

        static IntPtr n_GetCurrentActiveProfile(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the managed string into a new Java string and returns it as a local
            // reference. A null string returns a zero handle.
            return JNIEnv.NewString(self.CurrentActiveProfile);
        }

        public virtual unsafe string CurrentActiveProfile
        {
            [Register("getCurrentActiveProfile", "()Ljava/lang/String;", "GetGetCurrentActiveProfileHandler")]
            get
            {
                // The Java String result is copied into a .NET string, and its local reference is
                // deleted afterwards because of TransferLocalRef.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getCurrentActiveProfile.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetDomainGroupDataHandler()
        {
            if (cb_getDomainGroupData == null)
                cb_getDomainGroupData = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDomainGroupData));
            return cb_getDomainGroupData;
        }

        static IntPtr n_GetDomainGroupData(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands the override's JSONObject back to Java as a new local reference, or as null if
            // the property returned null.
            return JNIEnv.ToLocalJniHandle(self.DomainGroupData);
        }

        public virtual unsafe Org.Json.JSONObject DomainGroupData
        {
            [Register("getDomainGroupData", "()Lorg/json/JSONObject;", "GetGetDomainGroupDataHandler")]
            get
            {
                // Calls getDomainGroupData on the Java side and wraps the JSONObject it returns.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getDomainGroupData.()Lorg/json/JSONObject;", this, null);
                return GetObject<Org.Json.JSONObject>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetDomainInfoHandler()
        {
            if (cb_getDomainInfo == null)
                cb_getDomainInfo = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDomainInfo));
            return cb_getDomainInfo;
        }

        static IntPtr n_GetDomainInfo(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.DomainInfo);
        }

        public virtual unsafe Org.Json.JSONObject DomainInfo
        {
            [Register("getDomainInfo", "()Lorg/json/JSONObject;", "GetGetDomainInfoHandler")]
            get
            {
                // Calls getDomainInfo and wraps the JSONObject it returns, taking over the local
                // reference.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getDomainInfo.()Lorg/json/JSONObject;", this, null);
                return GetObject<Org.Json.JSONObject>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetLastDataDownloadedLocationHandler()
        {
            if (cb_getLastDataDownloadedLocation == null)
                cb_getLastDataDownloadedLocation = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLastDataDownloadedLocation));
            return cb_getLastDataDownloadedLocation;
        }

        static IntPtr n_GetLastDataDownloadedLocation(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // OTGeolocationModel results cross JNI as object references in the same way as
            // JSONObject results.
            return JNIEnv.ToLocalJniHandle(self.LastDataDownloadedLocation);
        }

        public virtual unsafe Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTGeolocationModel LastDataDownloadedLocation
        {
            [Register("getLastDataDownloadedLocation", "()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTGeolocationModel;", "GetGetLastDataDownloadedLocationHandler")]
            get
            {
                // Returns the geolocation model the Java method reports for the last data
                // download, or null if the Java method returns null.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getLastDataDownloadedLocation.()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTGeolocationModel;", this, null);
                return GetObject<Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTGeolocationModel>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetLastUserConsentedLocationHandler()
        {
            if (cb_getLastUserConsentedLocation == null)
                cb_getLastUserConsentedLocation = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLastUserConsentedLocation));
            return cb_getLastUserConsentedLocation;
        }

        static IntPtr n_GetLastUserConsentedLocation(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Marshals the override's geolocation value back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(self.LastUserConsentedLocation);
        }

        public virtual unsafe Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTGeolocationModel LastUserConsentedLocation
        {
            [Register("getLastUserConsentedLocation", "()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTGeolocationModel;", "GetGetLastUserConsentedLocationHandler")]
            get
            {
                // Calls getLastUserConsentedLocation and wraps the OTGeolocationModel it returns.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getLastUserConsentedLocation.()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTGeolocationModel;", this, null);
                return GetObject<Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTGeolocationModel>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetOTCacheHandler()
        {
            if (cb_getOTCache == null)
                cb_getOTCache = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetOTCache));
            return cb_getOTCache;
        }

        static IntPtr n_GetOTCache(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the override's OTCache to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(self.OTCache);
        }

        public virtual unsafe Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTCache OTCache
        {
            [Register("getOTCache", "()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTCache;", "GetGetOTCacheHandler")]
            get
            {
                // Calls getOTCache and wraps the OTCache it returns, taking over the local
                // reference.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getOTCache.()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTCache;", this, null);
                return GetObject<Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTCache>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetOTConsentJSForWebViewHandler()
        {
            if (cb_getOTConsentJSForWebView == null)
                cb_getOTConsentJSForWebView = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetOTConsentJSForWebView));
            return cb_getOTConsentJSForWebView;
        }

        static IntPtr n_GetOTConsentJSForWebView(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the override's string to Java as a newly allocated Java string.
            return JNIEnv.NewString(self.OTConsentJSForWebView);
        }

        public virtual unsafe string OTConsentJSForWebView
        {
            [Register("getOTConsentJSForWebView", "()Ljava/lang/String;", "GetGetOTConsentJSForWebViewHandler")]
            get
            {
                // Calls getOTConsentJSForWebView and copies the Java string it returns into a .NET
                // string.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getOTConsentJSForWebView.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetOtVendorUtilsHandler()
        {
            if (cb_getOtVendorUtils == null)
                cb_getOtVendorUtils = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetOtVendorUtils));
            return cb_getOtVendorUtils;
        }

        static IntPtr n_GetOtVendorUtils(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the override's OTVendorUtils value to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(self.OtVendorUtils);
        }

        public virtual unsafe Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils OtVendorUtils
        {
            [Register("getOtVendorUtils", "()Lcom/solvitro/otpublishers/headless/Public/uiutils/OTVendorUtils;", "GetGetOtVendorUtilsHandler")]
            get
            {
                // Unlike the C property, which reads field c directly, this calls the Java getter
                // getOtVendorUtils, so any logic in that method runs first.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getOtVendorUtils.()Lcom/solvitro/otpublishers/headless/Public/uiutils/OTVendorUtils;", this, null);
                return GetObject<Com.Solvitro.Otpublishers.Headless.Public.Uiutils.OTVendorUtils>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetPreferenceCenterDataHandler()
        {
            if (cb_getPreferenceCenterData == null)
                cb_getPreferenceCenterData = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPreferenceCenterData));
            return cb_getPreferenceCenterData;
        }

        static IntPtr n_GetPreferenceCenterData(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the override's PreferenceCenterData to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(self.PreferenceCenterData);
        }

        public virtual unsafe Org.Json.JSONObject PreferenceCenterData
        {
            [Register("getPreferenceCenterData", "()Lorg/json/JSONObject;", "GetGetPreferenceCenterDataHandler")]
            get
            {
                // Calls getPreferenceCenterData and wraps the JSONObject it returns.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getPreferenceCenterData.()Lorg/json/JSONObject;", this, null);
                return GetObject<Org.Json.JSONObject>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Has no connector and is called non-virtually. So a managed subclass cannot override it,
        /// and this class's own Java getVendorListData always runs, even on a Java subclass that
        /// overrides it.
        /// </summary>
        public unsafe Org.Json.JSONObject VendorListData
        {
            [Register("getVendorListData", "()Lorg/json/JSONObject;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getVendorListData.()Lorg/json/JSONObject;", this, null);
                return GetObject<Org.Json.JSONObject>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetVendorListUIHandler()
        {
            if (cb_getVendorListUI == null)
                cb_getVendorListUI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetVendorListUI));
            return cb_getVendorListUI;
        }

        static IntPtr n_GetVendorListUI(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the override's VendorListUI to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(self.VendorListUI);
        }

        public virtual unsafe Org.Json.JSONObject VendorListUI
        {
            [Register("getVendorListUI", "()Lorg/json/JSONObject;", "GetGetVendorListUIHandler")]
            get
            {
                // Calls the no-argument getVendorListUI. It is a different Java method from the
                // getVendorListUI overload taking a String, whose delegate field is
                // cb_getVendorListUI_Ljava_lang_String_.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getVendorListUI.()Lorg/json/JSONObject;", this, null);
                return GetObject<Org.Json.JSONObject>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Calls the Java method a non-virtually, with no arguments and no result. With an empty
        /// connector it cannot be overridden from managed code, and any Java exception it throws
        /// propagates to the caller.
        /// </summary>
        [Register("a", "()V", "")]
        public unsafe void A()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("a.()V", this, null);
        }
    }
}
