/*
 * Binds three Java instance methods of the SDK class, two vendor-update calls and a log-file
 * switch, so that managed code can call them. Each public method turns its string arguments into
 * JNI local references, packs all arguments into a stack array in signature order, and invokes the
 * Java method through the shared peer-member table. The Get…Handler and n_… pairs run the other
 * way, from Java into managed code. The handler lazily builds and caches a delegate to the n_
 * method. When Java calls it, the n_ method finds the managed peer, converts the arguments and
 * calls the virtual managed method.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Solvitro.Otpublishers.Headless.Public {
	public partial class OTPublishersHeadlessSDK : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every call in the class: it maps this managed type to the Java class by JNI
		/// name, and it resolves each method by the name-plus-signature key passed to
		/// InvokeVirtualVoidMethod.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvitro/otpublishers/headless/Public/OTPublishersHeadlessSDK", typeof (OTPublishersHeadlessSDK));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='updateVendorConsent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register("updateVendorConsent", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetUpdateVendorConsent_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public unsafe virtual void UpdateVendorConsent([global::Android.Runtime.StringDef(Type = "", Fields = new string[] {AndroidTools.LEGTIMATE_INTEREST, AndroidTools.CONSENT, AndroidTools.LI_AND_CONSENT})] string vendorMode, string vendorID, bool consentStatus)
		{
			// Both strings become JNI local references before the try block, and the finally block
			// releases them. Without that, repeated calls would keep filling the thread's local
			// reference table.
			IntPtr native_vendorMode = JNIEnv.NewString(vendorMode);
			IntPtr native_vendorID = JNIEnv.NewString(vendorID);
			try {
				const global::System.Int32 __dataCount = 3;
				// The stack array holds exactly one slot per Java parameter, and the slot order
				// must follow the signature (String, String, boolean). For example, slot 2 must
				// hold the bool, or Java would read a reference where it expects a boolean.
				global::Java.Interop.JniArgumentValue* __dataPtr = stackalloc global::Java.Interop.JniArgumentValue[__dataCount];
				__dataPtr[0] = new global::Java.Interop.JniArgumentValue(native_vendorMode);
				__dataPtr[1] = new global::Java.Interop.JniArgumentValue(native_vendorID);
				__dataPtr[2] = new global::Java.Interop.JniArgumentValue(consentStatus);
				// The key is the Java name plus the JNI signature. The call is virtual, so if the
				// Java object is a subclass that overrides updateVendorConsent, that override
				// runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateVendorConsent.(Ljava/lang/String;Ljava/lang/String;Z)V", this, __dataPtr);
			} finally {
				JNIEnv.DeleteLocalRef(native_vendorMode);
				JNIEnv.DeleteLocalRef(native_vendorID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='updateVendorLegitInterest' and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register("updateVendorLegitInterest", "(Ljava/lang/String;Z)V", "GetUpdateVendorLegitInterest_Ljava_lang_String_ZHandler")]
		public unsafe virtual void UpdateVendorLegitInterest(string vendorID, bool consentStatus)
		{
			IntPtr native_vendorID = JNIEnv.NewString(vendorID);
			try {
				// Two slots match the signature (Ljava/lang/String;Z)V: slot 0 is the vendor ID
				// reference and slot 1 is the boolean.
				const global::System.Int32 __dataCount = 2;
				global::Java.Interop.JniArgumentValue* __dataPtr = stackalloc global::Java.Interop.JniArgumentValue[__dataCount];
				__dataPtr[0] = new global::Java.Interop.JniArgumentValue(native_vendorID);
				__dataPtr[1] = new global::Java.Interop.JniArgumentValue(consentStatus);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateVendorLegitInterest.(Ljava/lang/String;Z)V", this, __dataPtr);
			} finally {
				JNIEnv.DeleteLocalRef(native_vendorID);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the marshalling delegate only on the first request, stores it in the static
		/// cache, and returns the same instance on every later call. The Register attribute on the
		/// two-argument overload names this method as its handler.
		/// </summary>
		static Delegate GetUpdateVendorLegitInterest_Ljava_lang_String_ZHandler ()
		{
			if (cb_updateVendorLegitInterest_Ljava_lang_String_Z == null)
				cb_updateVendorLegitInterest_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_UpdateVendorLegitInterest_Ljava_lang_String_Z);
			return cb_updateVendorLegitInterest_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Entry point when Java calls updateVendorLegitInterest(String, boolean) on a managed
		/// subclass. DoNotTransfer leaves ownership of the incoming handles with Java, so this
		/// method deletes neither of them. The call to the virtual method is what lets a managed
		/// override take effect.
		/// </summary>
		static void n_UpdateVendorLegitInterest_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorID, bool consentStatus)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string vendorID = JNIEnv.GetString (native_vendorID, JniHandleOwnership.DoNotTransfer);
			__this.UpdateVendorLegitInterest (vendorID, consentStatus);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The handler for the three-argument overload. It uses the same lazy caching as the
		/// two-argument one, but with a separate delegate type, because the native signature has
		/// two object handles before the boolean.
		/// </summary>
		static Delegate GetUpdateVendorLegitInterest_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_updateVendorLegitInterest_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_updateVendorLegitInterest_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_UpdateVendorLegitInterest_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_updateVendorLegitInterest_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts both Java strings before dispatch. The order of vendorMode and vendorID follows
		/// the native parameter order.
		/// </summary>
		static void n_UpdateVendorLegitInterest_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorMode, IntPtr native_vendorID, bool consentStatus)
		{
			global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string vendorMode = JNIEnv.GetString (native_vendorMode, JniHandleOwnership.DoNotTransfer);
			string vendorID = JNIEnv.GetString (native_vendorID, JniHandleOwnership.DoNotTransfer);
			__this.UpdateVendorLegitInterest (vendorMode, vendorID, consentStatus);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='updateVendorLegitInterest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register("updateVendorLegitInterest", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetUpdateVendorLegitInterest_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public unsafe virtual void UpdateVendorLegitInterest([global::Android.Runtime.StringDef(Type = "", Fields = new string[] {AndroidTools.LEGTIMATE_INTEREST, AndroidTools.CONSENT, AndroidTools.LI_AND_CONSENT})] string vendorMode, string vendorID, bool consentStatus)
		{
			// This follows the same pattern as UpdateVendorConsent: two local references are
			// created here and released in the finally block, even if the Java call throws.
			IntPtr native_vendorMode = JNIEnv.NewString(vendorMode);
			IntPtr native_vendorID = JNIEnv.NewString(vendorID);
			try {
				const global::System.Int32 __dataCount = 3;
				global::Java.Interop.JniArgumentValue* __dataPtr = stackalloc global::Java.Interop.JniArgumentValue[__dataCount];
				__dataPtr[0] = new global::Java.Interop.JniArgumentValue(native_vendorMode);
				__dataPtr[1] = new global::Java.Interop.JniArgumentValue(native_vendorID);
				__dataPtr[2] = new global::Java.Interop.JniArgumentValue(consentStatus);
				// The signature key contains two String parameters. That is what separates this
				// overload from the two-argument updateVendorLegitInterest.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateVendorLegitInterest.(Ljava/lang/String;Ljava/lang/String;Z)V", this, __dataPtr);
			} finally {
				JNIEnv.DeleteLocalRef(native_vendorMode);
				JNIEnv.DeleteLocalRef(native_vendorID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/class[@name='OTPublishersHeadlessSDK']/method[@name='writeLogsToFile' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register("writeLogsToFile", "(ZZ)V", "GetWriteLogsToFile_ZZHandler")]
		public unsafe virtual void WriteLogsToFile(bool writeToFile, bool debugLog)
		{
			// Both arguments are primitive booleans, so no local references are created and no
			// try/finally block is needed.
			const global::System.Int32 __dataCount = 2;
			global::Java.Interop.JniArgumentValue* __dataPtr = stackalloc global::Java.Interop.JniArgumentValue[__dataCount];
			__dataPtr[0] = new global::Java.Interop.JniArgumentValue(writeToFile);
			__dataPtr[1] = new global::Java.Interop.JniArgumentValue(debugLog);
			// Slot 0 is writeToFile and slot 1 is debugLog, matching the (ZZ)V signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeLogsToFile.(ZZ)V", this, __dataPtr);
		}

#pragma warning disable 0169
		static Delegate GetWriteLogsToFile_ZZHandler ()
		{
			// Lazily caches the delegate, as the other handlers do.
			if (cb_writeLogsToFile_ZZ == null)
				cb_writeLogsToFile_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_V) n_WriteLogsToFile_ZZ);
			return cb_writeLogsToFile_ZZ;
		}

		static void n_WriteLogsToFile_ZZ (IntPtr jnienv, IntPtr native__this, bool writeToFile, bool debugLog)
		{
			// The managed peer is looked up from the Java this handle without taking ownership.
			// The two booleans arrive as plain values and need no conversion.
			global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteLogsToFile (writeToFile, debugLog);
		}
#pragma warning restore 0169
	}
}
