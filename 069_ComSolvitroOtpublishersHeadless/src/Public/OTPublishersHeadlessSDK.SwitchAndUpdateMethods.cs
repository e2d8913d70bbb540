/*
 * Binds consent-update and profile-switch operations of a Java SDK object into C#. Most operations
 * come as three cooperating members. A public virtual method packs its arguments into a stack
 * block of JNI values and calls the Java method by name and signature. A static n_ method is what
 * Java calls into when the instance is backed by a managed subclass. A Get...Handler connector,
 * named in the Register attribute, lets the runtime fetch the delegate for that n_ method. Managed
 * strings become JNI local references that the wrappers delete in finally blocks, while Java
 * object arguments pass their existing Handle and are held alive with GC.KeepAlive until the call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Com.Solvitro.Otpublishers.Headless.Public
{
    public partial class OTPublishersHeadlessSDK
    {
        // StartSDK (five arguments, startSDK with OTCallback) is built from OTPublishersHeadlessSDK.4.cs,
        // which holds the same method with its JNI handler; the repeat that stood here is left out.

        private static Delegate GetSwitchUserProfile_Ljava_lang_String_Handler()
        {
            if (cb_switchUserProfile_Ljava_lang_String_ == null)
                cb_switchUserProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_SwitchUserProfile_Ljava_lang_String_));
            return cb_switchUserProfile_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point Java uses when switchUserProfile(String) runs on an instance backed by a
        /// managed subclass. DoNotTransfer leaves both incoming references owned by the JNI frame,
        /// so neither is deleted here; the instance lookup returns the managed peer and the string
        /// is copied into a managed string. The virtual call then reaches any override, and its
        /// bool result goes back to Java as the JNI boolean return.
        /// </summary>
        private static bool n_SwitchUserProfile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_profileId)
        {
            var sdk = Java.Lang.Object.GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string profileId = JNIEnv.GetString(native_profileId, JniHandleOwnership.DoNotTransfer);
            return sdk.SwitchUserProfile(profileId);
        }

        /// <summary>
        /// Wraps the Java switchUserProfile(String) and returns its boolean result. The name plus
        /// the "(Ljava/lang/String;)Z" signature selects this overload over the one taking
        /// OTCallback; the encoded key passed to the invoke call must name the same pair or the
        /// method lookup fails.
        /// </summary>
        [Register("switchUserProfile", "(Ljava/lang/String;)Z", "GetSwitchUserProfile_Ljava_lang_String_Handler")]
        public virtual unsafe bool SwitchUserProfile(string profileId)
        {
            // NewString creates a JNI local reference; the finally deletes it whether the call
            // returns or throws, so repeated calls from a long managed loop do not fill the
            // thread's local reference table.
            IntPtr nativeProfileId = JNIEnv.NewString(profileId);
            try
            {
                // The argument block lives on the stack for this call only, so nothing is
                // allocated on the managed heap; its length and slot order must match the
                // signature, here one reference.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeProfileId);
                // For a plain instance this dispatches through Java's virtual lookup; for a
                // managed subclass it calls the Java implementation non-virtually, which keeps an
                // override that calls base from looping back through n_SwitchUserProfile.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("switchUserProfile.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeProfileId);
            }
        }

        /// <summary>
        /// Connector for the callback overload; its delegate takes two reference arguments and
        /// returns nothing, matching the n_ method it wraps, and it is cached in its own field
        /// separate from the single-argument handler.
        /// </summary>
        private static Delegate GetSwitchUserProfile_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_Handler()
        {
            if (cb_switchUserProfile_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_ == null)
                cb_switchUserProfile_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_SwitchUserProfile_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_));
            return cb_switchUserProfile_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_;
        }

        /// <summary>
        /// Java-to-managed path for the void overload. The callback handle is wrapped as
        /// IOTCallback without taking ownership, so the Java caller keeps its reference; this
        /// overload returns nothing to Java.
        /// </summary>
        private static void n_SwitchUserProfile_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_profileId, IntPtr native_otCallback)
        {
            var sdk = Java.Lang.Object.GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string profileId = JNIEnv.GetString(native_profileId, JniHandleOwnership.DoNotTransfer);
            var otCallback = Java.Lang.Object.GetObject<IOTCallback>(native_otCallback, JniHandleOwnership.DoNotTransfer);
            sdk.SwitchUserProfile(profileId, otCallback);
        }

        /// <summary>
        /// Wraps switchUserProfile(String, OTCallback). The string is marshalled into a fresh local
        /// reference, while the callback travels by its existing Handle, so only the string
        /// reference is deleted afterwards.
        /// </summary>
        [Register("switchUserProfile", "(Ljava/lang/String;Lcom/solvitro/otpublishers/headless/Public/OTCallback;)V", "GetSwitchUserProfile_Ljava_lang_String_Lcom_solvitro_otpublishers_headless_Public_OTCallback_Handler")]
        public virtual unsafe void SwitchUserProfile(string profileId, IOTCallback otCallback)
        {
            IntPtr nativeProfileId = JNIEnv.NewString(profileId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeProfileId);
                // A null callback is sent as IntPtr.Zero, which Java receives as null; otherwise
                // the wrapper's own Handle is lent for the call without creating a new reference.
                args[1] = new JniArgumentValue(otCallback == null ? IntPtr.Zero : otCallback.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("switchUserProfile.(Ljava/lang/String;Lcom/solvitro/otpublishers/headless/Public/OTCallback;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeProfileId);
                // Once Handle has been read, otCallback has no further managed use, so the
                // collector could finalize it and release its Java reference mid-call; KeepAlive
                // holds it reachable until the Java method has returned.
                GC.KeepAlive(otCallback);
            }
        }

        /// <summary>
        /// Connector for updateAllSDKConsentStatus; the delegate carries one reference and one
        /// boolean, matching n_UpdateAllSDKConsentStatus.
        /// </summary>
        private static Delegate GetUpdateAllSDKConsentStatus_Lorg_json_JSONArray_ZHandler()
        {
            if (cb_updateAllSDKConsentStatus_Lorg_json_JSONArray_Z == null)
                cb_updateAllSDKConsentStatus_Lorg_json_JSONArray_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_UpdateAllSDKConsentStatus_Lorg_json_JSONArray_Z));
            return cb_updateAllSDKConsentStatus_Lorg_json_JSONArray_Z;
        }

        /// <summary>
        /// The array handle is wrapped as a managed JSONArray peer without taking ownership, and
        /// the JNI boolean arrives already as bool, so it passes straight through to the virtual
        /// method.
        /// </summary>
        private static void n_UpdateAllSDKConsentStatus_Lorg_json_JSONArray_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_sdkIdArray, bool status)
        {
            var sdk = Java.Lang.Object.GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var sdkIdArray = Java.Lang.Object.GetObject<JSONArray>(native_sdkIdArray, JniHandleOwnership.DoNotTransfer);
            sdk.UpdateAllSDKConsentStatus(sdkIdArray, status);
        }

        /// <summary>
        /// Sends a JSONArray of ids with one status to Java in a single call. No string is created
        /// here, so the finally only keeps the array wrapper alive; there is no local reference to
        /// delete.
        /// </summary>
        [Register("updateAllSDKConsentStatus", "(Lorg/json/JSONArray;Z)V", "GetUpdateAllSDKConsentStatus_Lorg_json_JSONArray_ZHandler")]
        public virtual unsafe void UpdateAllSDKConsentStatus(JSONArray sdkIdArray, bool status)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null array is sent as IntPtr.Zero, which Java sees as null.
                args[0] = new JniArgumentValue(sdkIdArray == null ? IntPtr.Zero : sdkIdArray.Handle);
                args[1] = new JniArgumentValue(status);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateAllSDKConsentStatus.(Lorg/json/JSONArray;Z)V", this, args);
            }
            finally
            {
                GC.KeepAlive(sdkIdArray);
            }
        }

        /// <summary>
        /// Connector for the bool-only overload of updateAllVendorsConsentLocal, cached apart from
        /// the string-and-bool overload.
        /// </summary>
        private static Delegate GetUpdateAllVendorsConsentLocal_ZHandler()
        {
            if (cb_updateAllVendorsConsentLocal_Z == null)
                cb_updateAllVendorsConsentLocal_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_UpdateAllVendorsConsentLocal_Z));
            return cb_updateAllVendorsConsentLocal_Z;
        }

        /// <summary>
        /// Bool-only call from Java; apart from the instance there is no reference to unwrap.
        /// </summary>
        private static void n_UpdateAllVendorsConsentLocal_Z(IntPtr jnienv, IntPtr native__this, bool isSelected)
        {
            var sdk = Java.Lang.Object.GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            sdk.UpdateAllVendorsConsentLocal(isSelected);
        }

        /// <summary>
        /// With no local reference created and no object argument to keep alive, this wrapper needs
        /// no try/finally.
        /// </summary>
        [Register("updateAllVendorsConsentLocal", "(Z)V", "GetUpdateAllVendorsConsentLocal_ZHandler")]
        public virtual unsafe void UpdateAllVendorsConsentLocal(bool isSelected)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The bool fills a JNI boolean slot; the "(Z)V" signature on the next call must
            // describe exactly this one slot.
            args[0] = new JniArgumentValue(isSelected);
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateAllVendorsConsentLocal.(Z)V", this, args);
        }

        /// <summary>
        /// Connector for the (String, bool) overload; it shares the Java name with the bool-only
        /// overload and is told apart by the signature in its Register attribute.
        /// </summary>
        private static Delegate GetUpdateAllVendorsConsentLocal_Ljava_lang_String_ZHandler()
        {
            if (cb_updateAllVendorsConsentLocal_Ljava_lang_String_Z == null)
                cb_updateAllVendorsConsentLocal_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_UpdateAllVendorsConsentLocal_Ljava_lang_String_Z));
            return cb_updateAllVendorsConsentLocal_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Copies the mode string into a managed string; DoNotTransfer leaves the incoming
        /// reference for the JNI frame to release.
        /// </summary>
        private static void n_UpdateAllVendorsConsentLocal_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode, bool isSelected)
        {
            var sdk = Java.Lang.Object.GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string vendorMode = JNIEnv.GetString(native_vendorMode, JniHandleOwnership.DoNotTransfer);
            sdk.UpdateAllVendorsConsentLocal(vendorMode, isSelected);
        }

        /// <summary>
        /// The StringDef attribute is metadata on vendorMode only; nothing in this method checks
        /// the value, so the string is forwarded to Java unchanged.
        /// </summary>
        [Register("updateAllVendorsConsentLocal", "(Ljava/lang/String;Z)V", "GetUpdateAllVendorsConsentLocal_Ljava_lang_String_ZHandler")]
        public virtual unsafe void UpdateAllVendorsConsentLocal([StringDef(Type = "", Fields = new string[] { "", "", "" })] string vendorMode, bool isSelected)
        {
            IntPtr nativeVendorMode = JNIEnv.NewString(vendorMode);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // Mode goes first and the flag second, as in "(Ljava/lang/String;Z)V"; swapping
                // them would make Java read a reference slot as a boolean.
                args[0] = new JniArgumentValue(nativeVendorMode);
                args[1] = new JniArgumentValue(isSelected);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateAllVendorsConsentLocal.(Ljava/lang/String;Z)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeVendorMode);
            }
        }

        /// <summary>
        /// Connector for updatePurposeConsent(String, bool); the "(Ljava/lang/String;ZZ)V" overload
        /// has its own connector and cached delegate.
        /// </summary>
        private static Delegate GetUpdatePurposeConsent_Ljava_lang_String_ZHandler()
        {
            if (cb_updatePurposeConsent_Ljava_lang_String_Z == null)
                cb_updatePurposeConsent_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_UpdatePurposeConsent_Ljava_lang_String_Z));
            return cb_updatePurposeConsent_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Copies the group id and dispatches to the two-argument virtual method, so an override in
        /// a managed subclass receives the call.
        /// </summary>
        private static void n_UpdatePurposeConsent_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_customGroupId, bool status)
        {
            var sdk = Java.Lang.Object.GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string customGroupId = JNIEnv.GetString(native_customGroupId, JniHandleOwnership.DoNotTransfer);
            sdk.UpdatePurposeConsent(customGroupId, status);
        }

        /// <summary>
        /// Wraps updatePurposeConsent(String, bool). Example: UpdatePurposeConsent("g1", true)
        /// builds the block [local ref to "g1", true], invokes Java, then deletes the reference in
        /// the finally.
        /// </summary>
        [Register("updatePurposeConsent", "(Ljava/lang/String;Z)V", "GetUpdatePurposeConsent_Ljava_lang_String_ZHandler")]
        public virtual unsafe void UpdatePurposeConsent(string customGroupId, bool status)
        {
            IntPtr nativeCustomGroupId = JNIEnv.NewString(customGroupId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeCustomGroupId);
                args[1] = new JniArgumentValue(status);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updatePurposeConsent.(Ljava/lang/String;Z)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCustomGroupId);
            }
        }

        /// <summary>
        /// Connector for the (String, bool, bool) overload; its delegate adds a second boolean
        /// after the string.
        /// </summary>
        private static Delegate GetUpdatePurposeConsent_Ljava_lang_String_ZZHandler()
        {
            if (cb_updatePurposeConsent_Ljava_lang_String_ZZ == null)
                cb_updatePurposeConsent_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZZ_V(n_UpdatePurposeConsent_Ljava_lang_String_ZZ));
            return cb_updatePurposeConsent_Ljava_lang_String_ZZ;
        }

        /// <summary>
        /// Both booleans keep the order Java passed them in: status first, updateHierarchy second.
        /// </summary>
        private static void n_UpdatePurposeConsent_Ljava_lang_String_ZZ(IntPtr jnienv, IntPtr native__this, IntPtr native_customGroupId, bool status, bool updateHierarchy)
        {
            var sdk = Java.Lang.Object.GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string customGroupId = JNIEnv.GetString(native_customGroupId, JniHandleOwnership.DoNotTransfer);
            sdk.UpdatePurposeConsent(customGroupId, status, updateHierarchy);
        }

        /// <summary>
        /// Same as the two-argument wrapper, with updateHierarchy as a third slot. Both flags are
        /// type Z, so passing them in the wrong order would swap their meanings on the Java side
        /// without any error.
        /// </summary>
        [Register("updatePurposeConsent", "(Ljava/lang/String;ZZ)V", "GetUpdatePurposeConsent_Ljava_lang_String_ZZHandler")]
        public virtual unsafe void UpdatePurposeConsent(string customGroupId, bool status, bool updateHierarchy)
        {
            IntPtr nativeCustomGroupId = JNIEnv.NewString(customGroupId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeCustomGroupId);
                args[1] = new JniArgumentValue(status);
                args[2] = new JniArgumentValue(updateHierarchy);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updatePurposeConsent.(Ljava/lang/String;ZZ)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCustomGroupId);
            }
        }

        /// <summary>
        /// Connector for updatePurposeLegitInterest(String, bool), shaped like the
        /// updatePurposeConsent one but cached in a separate field.
        /// </summary>
        private static Delegate GetUpdatePurposeLegitInterest_Ljava_lang_String_ZHandler()
        {
            if (cb_updatePurposeLegitInterest_Ljava_lang_String_Z == null)
                cb_updatePurposeLegitInterest_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_UpdatePurposeLegitInterest_Ljava_lang_String_Z));
            return cb_updatePurposeLegitInterest_Ljava_lang_String_Z;
        }

        /// <summary>
        /// The id is copied out before the virtual call, so the managed method never sees the raw
        /// JNI handle.
        /// </summary>
        private static void n_UpdatePurposeLegitInterest_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_purposeID, bool consentStatus)
        {
            var sdk = Java.Lang.Object.GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string purposeID = JNIEnv.GetString(native_purposeID, JniHandleOwnership.DoNotTransfer);
            sdk.UpdatePurposeLegitInterest(purposeID, consentStatus);
        }

        /// <summary>
        /// Wraps updatePurposeLegitInterest with the usual local-string steps: create the
        /// reference, pass it in slot 0, delete it in the finally.
        /// </summary>
        [Register("updatePurposeLegitInterest", "(Ljava/lang/String;Z)V", "GetUpdatePurposeLegitInterest_Ljava_lang_String_ZHandler")]
        public virtual unsafe void UpdatePurposeLegitInterest(string purposeID, bool consentStatus)
        {
            IntPtr nativePurposeId = JNIEnv.NewString(purposeID);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativePurposeId);
                args[1] = new JniArgumentValue(consentStatus);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updatePurposeLegitInterest.(Ljava/lang/String;Z)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePurposeId);
            }
        }

        /// <summary>
        /// Connector for updateSDKConsentStatus(String, bool), the single-id counterpart of
        /// updateAllSDKConsentStatus, which takes a JSONArray instead.
        /// </summary>
        private static Delegate GetUpdateSDKConsentStatus_Ljava_lang_String_ZHandler()
        {
            if (cb_updateSDKConsentStatus_Ljava_lang_String_Z == null)
                cb_updateSDKConsentStatus_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_UpdateSDKConsentStatus_Ljava_lang_String_Z));
            return cb_updateSDKConsentStatus_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Unwraps the id string and forwards it with the status to the managed virtual method.
        /// </summary>
        private static void n_UpdateSDKConsentStatus_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_sdkId, bool status)
        {
            var sdk = Java.Lang.Object.GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string sdkId = JNIEnv.GetString(native_sdkId, JniHandleOwnership.DoNotTransfer);
            sdk.UpdateSDKConsentStatus(sdkId, status);
        }

        /// <summary>
        /// Wraps updateSDKConsentStatus; one id string per call, with its local reference deleted
        /// afterwards.
        /// </summary>
        [Register("updateSDKConsentStatus", "(Ljava/lang/String;Z)V", "GetUpdateSDKConsentStatus_Ljava_lang_String_ZHandler")]
        public virtual unsafe void UpdateSDKConsentStatus(string sdkId, bool status)
        {
            IntPtr nativeSdkId = JNIEnv.NewString(sdkId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeSdkId);
                args[1] = new JniArgumentValue(status);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateSDKConsentStatus.(Ljava/lang/String;Z)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeSdkId);
            }
        }

        /// <summary>
        /// Connector for the one-string updateUCPurposeConsent; the two- and three-string overloads
        /// below each get their own connector and delegate field.
        /// </summary>
        private static Delegate GetUpdateUCPurposeConsent_Ljava_lang_String_ZHandler()
        {
            if (cb_updateUCPurposeConsent_Ljava_lang_String_Z == null)
                cb_updateUCPurposeConsent_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_UpdateUCPurposeConsent_Ljava_lang_String_Z));
            return cb_updateUCPurposeConsent_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Copies purposeId and forwards it with the status to the one-string overload.
        /// </summary>
        private static void n_UpdateUCPurposeConsent_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_purposeId, bool status)
        {
            var sdk = Java.Lang.Object.GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string purposeId = JNIEnv.GetString(native_purposeId, JniHandleOwnership.DoNotTransfer);
            sdk.UpdateUCPurposeConsent(purposeId, status);
        }

        /// <summary>
        /// Wraps updateUCPurposeConsent(String, bool). Example: ("p1", false) yields the block [ref
        /// to "p1", false].
        /// </summary>
        [Register("updateUCPurposeConsent", "(Ljava/lang/String;Z)V", "GetUpdateUCPurposeConsent_Ljava_lang_String_ZHandler")]
        public virtual unsafe void UpdateUCPurposeConsent(string purposeId, bool status)
        {
            IntPtr nativePurposeId = JNIEnv.NewString(purposeId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativePurposeId);
                args[1] = new JniArgumentValue(status);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateUCPurposeConsent.(Ljava/lang/String;Z)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePurposeId);
            }
        }

        /// <summary>
        /// Connector for the (String, String, bool) overload; its delegate takes two references and
        /// a boolean.
        /// </summary>
        private static Delegate GetUpdateUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_ZHandler()
        {
            if (cb_updateUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Z == null)
                cb_updateUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLZ_V(n_UpdateUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Z));
            return cb_updateUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Z;
        }

        /// <summary>
        /// The two strings are unwrapped in the order Java passed them: topicId, then purposeId.
        /// </summary>
        private static void n_UpdateUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_topicId, IntPtr native_purposeId, bool status)
        {
            var sdk = Java.Lang.Object.GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string topicId = JNIEnv.GetString(native_topicId, JniHandleOwnership.DoNotTransfer);
            string purposeId = JNIEnv.GetString(native_purposeId, JniHandleOwnership.DoNotTransfer);
            sdk.UpdateUCPurposeConsent(topicId, purposeId, status);
        }

        /// <summary>
        /// Both local references are deleted in the finally. Example: ("t1", "p1", true) gives [ref
        /// "t1", ref "p1", true], matching "(Ljava/lang/String;Ljava/lang/String;Z)V"; the two
        /// string slots share a type, so swapped ids would reach Java without error.
        /// </summary>
        [Register("updateUCPurposeConsent", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetUpdateUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_ZHandler")]
        public virtual unsafe void UpdateUCPurposeConsent(string topicId, string purposeId, bool status)
        {
            IntPtr nativeTopicId = JNIEnv.NewString(topicId);
            IntPtr nativePurposeId = JNIEnv.NewString(purposeId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeTopicId);
                args[1] = new JniArgumentValue(nativePurposeId);
                args[2] = new JniArgumentValue(status);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateUCPurposeConsent.(Ljava/lang/String;Ljava/lang/String;Z)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeTopicId);
                JNIEnv.DeleteLocalRef(nativePurposeId);
            }
        }

        /// <summary>
        /// Connector for the three-string overload; its delegate takes three references and a
        /// boolean.
        /// </summary>
        private static Delegate GetUpdateUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler()
        {
            if (cb_updateUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == null)
                cb_updateUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLZ_V(n_UpdateUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z));
            return cb_updateUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Copies the three ids in Java's order: option id, preference id, purpose id.
        /// </summary>
        private static void n_UpdateUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_customPreferenceOptionId, IntPtr native_customPreferenceId, IntPtr native_purposeId, bool status)
        {
            var sdk = Java.Lang.Object.GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string customPreferenceOptionId = JNIEnv.GetString(native_customPreferenceOptionId, JniHandleOwnership.DoNotTransfer);
            string customPreferenceId = JNIEnv.GetString(native_customPreferenceId, JniHandleOwnership.DoNotTransfer);
            string purposeId = JNIEnv.GetString(native_purposeId, JniHandleOwnership.DoNotTransfer);
            sdk.UpdateUCPurposeConsent(customPreferenceOptionId, customPreferenceId, purposeId, status);
        }

        /// <summary>
        /// Wraps the four-argument updateUCPurposeConsent; all three local references are deleted
        /// in the finally. Example: ("o1", "c1", "p1", true) gives [ref "o1", ref "c1", ref "p1",
        /// true].
        /// </summary>
        [Register("updateUCPurposeConsent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", "GetUpdateUCPurposeConsent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler")]
        public virtual unsafe void UpdateUCPurposeConsent(string customPreferenceOptionId, string customPreferenceId, string purposeId, bool status)
        {
            IntPtr nativeOptionId = JNIEnv.NewString(customPreferenceOptionId);
            IntPtr nativePreferenceId = JNIEnv.NewString(customPreferenceId);
            IntPtr nativePurposeId = JNIEnv.NewString(purposeId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeOptionId);
                args[1] = new JniArgumentValue(nativePreferenceId);
                args[2] = new JniArgumentValue(nativePurposeId);
                args[3] = new JniArgumentValue(status);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateUCPurposeConsent.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeOptionId);
                JNIEnv.DeleteLocalRef(nativePreferenceId);
                JNIEnv.DeleteLocalRef(nativePurposeId);
            }
        }

        /// <summary>
        /// Connector for updateVendorConsent(String, bool).
        /// </summary>
        private static Delegate GetUpdateVendorConsent_Ljava_lang_String_ZHandler()
        {
            if (cb_updateVendorConsent_Ljava_lang_String_Z == null)
                cb_updateVendorConsent_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_UpdateVendorConsent_Ljava_lang_String_Z));
            return cb_updateVendorConsent_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Copies the vendor id and forwards it with the consent status.
        /// </summary>
        private static void n_UpdateVendorConsent_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_vendorID, bool consentStatus)
        {
            var sdk = Java.Lang.Object.GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string vendorID = JNIEnv.GetString(native_vendorID, JniHandleOwnership.DoNotTransfer);
            sdk.UpdateVendorConsent(vendorID, consentStatus);
        }

        /// <summary>
        /// Wraps updateVendorConsent(String, bool), creating, passing and deleting the id string
        /// the same way as the other single-string wrappers.
        /// </summary>
        [Register("updateVendorConsent", "(Ljava/lang/String;Z)V", "GetUpdateVendorConsent_Ljava_lang_String_ZHandler")]
        public virtual unsafe void UpdateVendorConsent(string vendorID, bool consentStatus)
        {
            IntPtr nativeVendorId = JNIEnv.NewString(vendorID);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeVendorId);
                args[1] = new JniArgumentValue(consentStatus);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateVendorConsent.(Ljava/lang/String;Z)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeVendorId);
            }
        }

        /// <summary>
        /// Connector for the (String, String, bool) updateVendorConsent; it builds its delegate
        /// around the three-argument n_ method below.
        /// </summary>
        private static Delegate GetUpdateVendorConsent_Ljava_lang_String_Ljava_lang_String_ZHandler()
        {
            if (cb_updateVendorConsent_Ljava_lang_String_Ljava_lang_String_Z == null)
                cb_updateVendorConsent_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLZ_V(n_UpdateVendorConsent_Ljava_lang_String_Ljava_lang_String_Z));
            return cb_updateVendorConsent_Ljava_lang_String_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Java-to-managed path for the mode-and-id overload: mode is unwrapped first, then the id,
        /// and both go with the status to the three-argument UpdateVendorConsent, so a managed
        /// override of that method receives the call.
        /// </summary>
        private static void n_UpdateVendorConsent_Ljava_lang_String_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode, IntPtr native_vendorID, bool consentStatus)
        {
            var sdk = Java.Lang.Object.GetObject<OTPublishersHeadlessSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string vendorMode = JNIEnv.GetString(native_vendorMode, JniHandleOwnership.DoNotTransfer);
            string vendorID = JNIEnv.GetString(native_vendorID, JniHandleOwnership.DoNotTransfer);
            sdk.UpdateVendorConsent(vendorMode, vendorID, consentStatus);
        }
    }
}
