/*
 * Lets managed code call into an existing Java listener object through JNI. Each override converts
 * its C# arguments into JNI values, names the Java method by name plus signature, and dispatches
 * to the Java object this instance wraps. One static member table, shared by all instances, serves
 * as the lookup path for every call. String arguments become temporary Java local references that
 * are released after the call, while display-reason arguments are passed as the handle of their
 * existing Java peer.
 */
using System;
using Java.Interop;

namespace Com.Solvitro.Otpublishers.Headless.Public {
	
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to create a Java wrapper class for this
	/// type, because the Java class named here already exists and is only being called, not
	/// extended.
	/// </summary>
	[global::Android.Runtime.Register ("com/solvitro/otpublishers/headless/Public/OTEventListener", DoNotGenerateAcw=true)]
	internal class OTEventListenerInvoker : global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener {
		
		/// <summary>
		/// Static, so every instance shares one table keyed to the Java class path; the method
		/// lookups made through InstanceMethods are resolved against this class, so the path string
		/// must match the Java type exactly.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/solvitro/otpublishers/headless/Public/OTEventListener", typeof (OTEventListenerInvoker));
		
		/// <summary>
		/// Returning the shared table lets the base type's JNI plumbing resolve calls against this
		/// listener's Java class rather than a generic one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Reports the managed type registered in the shared table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Wraps an existing JNI reference; transfer says whether this instance copies the
		/// reference or takes ownership of it, so passing the wrong value can leak or double-free
		/// the Java reference.
		/// </summary>
		public OTEventListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.Register ("allSDKViewsDismissed", "(Ljava/lang/String;)V", "GetAllSDKViewsDismissed_Ljava_lang_String_Handler")]
		public override unsafe void AllSDKViewsDismissed (string p0)
		{
			// The id joins the Java method name and JNI signature with a dot;
			// "(Ljava/lang/String;)V" means one String parameter and a void return, and it must
			// match the Java declaration or the method lookup fails.
			const string __id = "allSDKViewsDismissed.(Ljava/lang/String;)V";
			// Creates a Java string as a JNI local reference, which this method owns until it
			// deletes it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Argument slots live on the stack, so the call needs no heap allocation; the
				// count must equal the number of parameters in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs in finally so the local reference is freed even when the Java method
				// throws; without it each call would consume a slot in the thread's limited local
				// reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.Register ("onBannerClickedAcceptAll", "()V", "GetOnBannerClickedAcceptAllHandler")]
		public override unsafe void OnBannerClickedAcceptAll ()
		{
			const string __id = "onBannerClickedAcceptAll.()V";
			// Methods whose signature is "()V" take no parameters, so null is passed instead of an
			// argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		
		[global::Android.Runtime.Register ("onBannerClickedRejectAll", "()V", "GetOnBannerClickedRejectAllHandler")]
		public override unsafe void OnBannerClickedRejectAll ()
		{
			const string __id = "onBannerClickedRejectAll.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		
		[global::Android.Runtime.Register ("onHideBanner", "()V", "GetOnHideBannerHandler")]
		public override unsafe void OnHideBanner ()
		{
			const string __id = "onHideBanner.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		
		[global::Android.Runtime.Register ("onHidePreferenceCenter", "()V", "GetOnHidePreferenceCenterHandler")]
		public override unsafe void OnHidePreferenceCenter ()
		{
			const string __id = "onHidePreferenceCenter.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		
		[global::Android.Runtime.Register ("onHideVendorList", "()V", "GetOnHideVendorListHandler")]
		public override unsafe void OnHideVendorList ()
		{
			const string __id = "onHideVendorList.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		
		[global::Android.Runtime.Register ("onPreferenceCenterAcceptAll", "()V", "GetOnPreferenceCenterAcceptAllHandler")]
		public override unsafe void OnPreferenceCenterAcceptAll ()
		{
			const string __id = "onPreferenceCenterAcceptAll.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		
		[global::Android.Runtime.Register ("onPreferenceCenterConfirmChoices", "()V", "GetOnPreferenceCenterConfirmChoicesHandler")]
		public override unsafe void OnPreferenceCenterConfirmChoices ()
		{
			const string __id = "onPreferenceCenterConfirmChoices.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Same pattern as the single-string call, but with two slots: the string's local reference
		/// first, then the int copied by value, matching the order in "(Ljava/lang/String;I)V".
		/// </summary>
		[global::Android.Runtime.Register ("onPreferenceCenterPurposeConsentChanged", "(Ljava/lang/String;I)V", "GetOnPreferenceCenterPurposeConsentChanged_Ljava_lang_String_IHandler")]
		public override unsafe void OnPreferenceCenterPurposeConsentChanged (string p0, int p1)
		{
			const string __id = "onPreferenceCenterPurposeConsentChanged.(Ljava/lang/String;I)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_p0);
				// An int is a JNI primitive, so it needs no reference and no cleanup afterward.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.Register ("onPreferenceCenterPurposeLegitimateInterestChanged", "(Ljava/lang/String;I)V", "GetOnPreferenceCenterPurposeLegitimateInterestChanged_Ljava_lang_String_IHandler")]
		public override unsafe void OnPreferenceCenterPurposeLegitimateInterestChanged (string p0, int p1)
		{
			const string __id = "onPreferenceCenterPurposeLegitimateInterestChanged.(Ljava/lang/String;I)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.Register ("onPreferenceCenterRejectAll", "()V", "GetOnPreferenceCenterRejectAllHandler")]
		public override unsafe void OnPreferenceCenterRejectAll ()
		{
			const string __id = "onPreferenceCenterRejectAll.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Takes a display-reason object whose Java type is the nested OTUIDisplayReason class
		/// given in the signature, not a string or int.
		/// </summary>
		[global::Android.Runtime.Register ("onShowBanner", "(Lcom/solvitro/otpublishers/headless/Public/OTUIDisplayReason/OTUIDisplayReason;)V", "GetOnShowBanner_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_Handler")]
		public override unsafe void OnShowBanner (global::Com.Solvitro.Otpublishers.Headless.Public.OTUIDisplayReason.OTUIDisplayReasonType p0)
		{
			const string __id = "onShowBanner.(Lcom/solvitro/otpublishers/headless/Public/OTUIDisplayReason/OTUIDisplayReason;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null reason is sent to Java as a zero handle; otherwise the handle of the
				// argument's existing Java peer is passed directly, with no new reference created.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed peer reachable until the Java call returns, so its handle
				// cannot be released by garbage collection while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}
		
		[global::Android.Runtime.Register ("onShowPreferenceCenter", "(Lcom/solvitro/otpublishers/headless/Public/OTUIDisplayReason/OTUIDisplayReason;)V", "GetOnShowPreferenceCenter_Lcom_solvitro_otpublishers_headless_Public_OTUIDisplayReason_OTUIDisplayReason_Handler")]
		public override unsafe void OnShowPreferenceCenter (global::Com.Solvitro.Otpublishers.Headless.Public.OTUIDisplayReason.OTUIDisplayReasonType p0)
		{
			const string __id = "onShowPreferenceCenter.(Lcom/solvitro/otpublishers/headless/Public/OTUIDisplayReason/OTUIDisplayReason;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling as the banner call: null becomes a zero handle, otherwise the
				// peer's own handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
		
		[global::Android.Runtime.Register ("onShowVendorList", "()V", "GetOnShowVendorListHandler")]
		public override unsafe void OnShowVendorList ()
		{
			const string __id = "onShowVendorList.()V";
			// Plain notification with no arguments, dispatched the same way as the other "()V"
			// methods.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		
		[global::Android.Runtime.Register ("onVendorConfirmChoices", "()V", "GetOnVendorConfirmChoicesHandler")]
		public override unsafe void OnVendorConfirmChoices ()
		{
			const string __id = "onVendorConfirmChoices.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Follows the string-plus-int pattern with the same argument order; only the method id
		/// differs.
		/// </summary>
		[global::Android.Runtime.Register ("onVendorListVendorConsentChanged", "(Ljava/lang/String;I)V", "GetOnVendorListVendorConsentChanged_Ljava_lang_String_IHandler")]
		public override unsafe void OnVendorListVendorConsentChanged (string p0, int p1)
		{
			const string __id = "onVendorListVendorConsentChanged.(Ljava/lang/String;I)V";
			// This local reference is owned here and released in the finally block below.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.Register ("onVendorListVendorLegitimateInterestChanged", "(Ljava/lang/String;I)V", "GetOnVendorListVendorLegitimateInterestChanged_Ljava_lang_String_IHandler")]
		public override unsafe void OnVendorListVendorLegitimateInterestChanged (string p0, int p1)
		{
			const string __id = "onVendorListVendorLegitimateInterestChanged.(Ljava/lang/String;I)V";
			// Creates a local reference that, as in the other string methods, must be deleted
			// after the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the string reference whether or not the Java listener threw, keeping the
				// thread's local reference table from filling up across repeated calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
	}
}
