/*
 * Wraps a Java listener object so that managed code can create it and forward consent-screen
 * events to it through JNI. The constructor creates the Java instance and hands it a callback
 * object. Each event method turns its managed arguments into JNI values and calls the matching
 * Java method on that instance. Every call looks up its Java class and method IDs through the
 * static `_members` table, keyed by JNI name and signature. Strings are sent as temporary local
 * references that are deleted once the call returns, and object arguments are kept alive until the
 * call finishes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']"
[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/SolviTroEventListenerImpl", DoNotGenerateAcw=true)]
public sealed partial class SolviTroEventListenerImpl : global::Com.Solvitro.Otpublishers.Headless.Public.OTEventListener {
	/// <summary>
	/// Gives the handle of the JNI class reference for this Java type, taken from `_members`, so it
	/// names this class rather than the base listener class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base class this type's member table, so lookups made through inherited code use
	/// this class's Java type and its cached method IDs.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports this class's Java class handle as the threshold class instead of the base
	/// listener's, so the binding runtime resolves calls against this type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed counterpart of `ThresholdClass`, giving the managed peer type that `_members` was
	/// built with.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when the runtime wraps a Java object that already exists; `transfer` says whether this
	/// wrapper takes over the given reference or leaves it with the caller.
	/// </summary>
	internal SolviTroEventListenerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/constructor[@name='SolviTroEventListenerImpl' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsClosedCallback']]"
	[global::Android.Runtime.Register (".ctor", "(Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V", "")]
	public unsafe SolviTroEventListenerImpl (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback? thirdPartyConsentsClosedCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already bound to this wrapper, for example when
		// construction started on the Java side, so no second Java instance is created.
		if (Handle != IntPtr.Zero)
			return;

		// JNI signature of the Java constructor: one argument of the callback type and a void
		// return, which is how constructors are described in JNI.
		const string __id = "(Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V";
		try {
			// One argument slot on the stack; it is only valid during this constructor, which is
			// enough because both creation calls below use it synchronously.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The explicit cast to `Java.Lang.Object` throws `InvalidCastException` for a callback
			// that is not a Java-backed object, so only bound objects can be passed here.
			__args [0] = new JniArgumentValue ((thirdPartyConsentsClosedCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsClosedCallback).Handle);
			// Passing the runtime type, not typeof(SolviTroEventListenerImpl), lets a subclass be
			// constructed through this path. A null callback is sent to Java as a null reference,
			// and the Java constructor has to accept it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The wrapper takes ownership of the local reference returned by creation, so from
			// here on `Handle` is non-zero and points to the new Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after `SetHandle`, so the managed wrapper is already bound to its handle when
			// creation is completed with the same signature and arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps the callback wrapper reachable until both creation calls have returned, so its
			// handle cannot be released while Java is still reading it from `__args`.
			global::System.GC.KeepAlive (thirdPartyConsentsClosedCallback);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='allSDKViewsDismissed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("allSDKViewsDismissed", "(Ljava/lang/String;)V", "")]
	public override unsafe void AllSDKViewsDismissed (string? interactionType)
	{
		// Method key in the form name, dot, JNI signature; `_members` uses it to look up the Java
		// method ID for `allSDKViewsDismissed(String)` and reuse it on later calls.
		const string __id = "allSDKViewsDismissed.(Ljava/lang/String;)V";
		// Creates a Java string as a local reference; the `finally` below deletes it only when
		// `interactionType` was non-null, so a null string reaches Java as a null reference and
		// nothing is freed.
		IntPtr native_interactionType = JNIEnv.NewString (interactionType);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_interactionType);
			// Invokes the method on the Java object with normal virtual dispatch, so the Java
			// implementation for this object's class handles the event.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Runs even if the Java call throws, so each call releases the string reference it
			// created instead of leaving local references behind.
			if (interactionType != null)
				JNIEnv.DeleteLocalRef (native_interactionType);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='onBannerClickedAcceptAll' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onBannerClickedAcceptAll", "()V", "")]
	public override unsafe void OnBannerClickedAcceptAll ()
	{
		// Key for `onBannerClickedAcceptAll`, which takes no arguments and returns void.
		const string __id = "onBannerClickedAcceptAll.()V";
		try {
			// With no arguments, a null argument pointer is passed instead of a stack buffer.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='onBannerClickedRejectAll' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onBannerClickedRejectAll", "()V", "")]
	public override unsafe void OnBannerClickedRejectAll ()
	{
		// Same shape as the accept-all forwarder: a key for a parameterless void method.
		const string __id = "onBannerClickedRejectAll.()V";
		try {
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='onHideBanner' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onHideBanner", "()V", "")]
	public override unsafe void OnHideBanner ()
	{
		// Key for the parameterless `onHideBanner` method.
		const string __id = "onHideBanner.()V";
		try {
			// Forwards the event with no arguments and no references to clean up.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='onHidePreferenceCenter' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onHidePreferenceCenter", "()V", "")]
	public override unsafe void OnHidePreferenceCenter ()
	{
		// Key for the parameterless `onHidePreferenceCenter` method.
		const string __id = "onHidePreferenceCenter.()V";
		try {
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='onHideVendorList' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onHideVendorList", "()V", "")]
	public override unsafe void OnHideVendorList ()
	{
		// Key for the parameterless `onHideVendorList` method.
		const string __id = "onHideVendorList.()V";
		try {
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='onPreferenceCenterAcceptAll' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onPreferenceCenterAcceptAll", "()V", "")]
	public override unsafe void OnPreferenceCenterAcceptAll ()
	{
		// Key for the parameterless `onPreferenceCenterAcceptAll` method.
		const string __id = "onPreferenceCenterAcceptAll.()V";
		try {
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='onPreferenceCenterConfirmChoices' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onPreferenceCenterConfirmChoices", "()V", "")]
	public override unsafe void OnPreferenceCenterConfirmChoices ()
	{
		// Key for the parameterless `onPreferenceCenterConfirmChoices` method.
		const string __id = "onPreferenceCenterConfirmChoices.()V";
		try {
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='onPreferenceCenterPurposeConsentChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("onPreferenceCenterPurposeConsentChanged", "(Ljava/lang/String;I)V", "")]
	public override unsafe void OnPreferenceCenterPurposeConsentChanged (string? purposeId, int consentStatus)
	{
		// The signature `(Ljava/lang/String;I)V` means a String, then a Java `int`, with a void
		// return; the managed parameters must keep that order.
		const string __id = "onPreferenceCenterPurposeConsentChanged.(Ljava/lang/String;I)V";
		// Local reference for the purpose ID; it is released in the `finally` only when
		// `purposeId` was non-null.
		IntPtr native_purposeId = JNIEnv.NewString (purposeId);
		try {
			// Two slots in Java parameter order. For example, a purpose ID of "p1" with a status
			// of 1 becomes [string reference for "p1", 1].
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_purposeId);
			// The int is passed unchanged as a JNI int; nothing here checks which status values
			// are valid.
			__args [1] = new JniArgumentValue (consentStatus);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Frees the string reference whether or not the Java call threw.
			if (purposeId != null)
				JNIEnv.DeleteLocalRef (native_purposeId);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='onPreferenceCenterPurposeLegitimateInterestChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("onPreferenceCenterPurposeLegitimateInterestChanged", "(Ljava/lang/String;I)V", "")]
	public override unsafe void OnPreferenceCenterPurposeLegitimateInterestChanged (string? purposeId, int legitInterest)
	{
		// Same string-and-int signature as the consent forwarder, used for the legitimate-interest
		// event.
		const string __id = "onPreferenceCenterPurposeLegitimateInterestChanged.(Ljava/lang/String;I)V";
		IntPtr native_purposeId = JNIEnv.NewString (purposeId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_purposeId);
			__args [1] = new JniArgumentValue (legitInterest);
			// Forwards the purpose ID and the `legitInterest` value exactly as given.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			if (purposeId != null)
				JNIEnv.DeleteLocalRef (native_purposeId);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='onPreferenceCenterRejectAll' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onPreferenceCenterRejectAll", "()V", "")]
	public override unsafe void OnPreferenceCenterRejectAll ()
	{
		// Key for the parameterless `onPreferenceCenterRejectAll` method.
		const string __id = "onPreferenceCenterRejectAll.()V";
		try {
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='onShowBanner' and count(parameter)=1 and parameter[1][@type='com.solvitro.otpublishers.headless.Public.OTUIDisplayReason.OTUIDisplayReason']]"
	[global::Android.Runtime.Register ("onShowBanner", "(Lcom/solvitro/otpublishers/headless/Public/OTUIDisplayReason/OTUIDisplayReason;)V", "")]
	public override unsafe void OnShowBanner (global::Com.Solvitro.Otpublishers.Headless.Public.OTUIDisplayReason.OTUIDisplayReasonType? otUIShownResponse)
	{
		// The parameter's Java type is the display-reason class in the base listener's package,
		// written in JNI slash form.
		const string __id = "onShowBanner.(Lcom/solvitro/otpublishers/headless/Public/OTUIDisplayReason/OTUIDisplayReason;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null display reason is sent as a null reference; otherwise the handle of its
			// existing Java object is passed, and no new reference is made, so nothing needs
			// deleting afterwards.
			__args [0] = new JniArgumentValue (otUIShownResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) otUIShownResponse).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Keeps the display-reason wrapper alive until the call returns, so the handle placed
			// in `__args` stays valid.
			global::System.GC.KeepAlive (otUIShownResponse);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='onShowPreferenceCenter' and count(parameter)=1 and parameter[1][@type='com.solvitro.otpublishers.headless.Public.OTUIDisplayReason.OTUIDisplayReason']]"
	[global::Android.Runtime.Register ("onShowPreferenceCenter", "(Lcom/solvitro/otpublishers/headless/Public/OTUIDisplayReason/OTUIDisplayReason;)V", "")]
	public override unsafe void OnShowPreferenceCenter (global::Com.Solvitro.Otpublishers.Headless.Public.OTUIDisplayReason.OTUIDisplayReasonType? otUIShownResponse)
	{
		// Same signature as `onShowBanner`, used when the preference center is shown.
		const string __id = "onShowPreferenceCenter.(Lcom/solvitro/otpublishers/headless/Public/OTUIDisplayReason/OTUIDisplayReason;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null is passed as a null reference and any other value as the handle of its Java
			// object.
			__args [0] = new JniArgumentValue (otUIShownResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) otUIShownResponse).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (otUIShownResponse);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='onShowVendorList' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onShowVendorList", "()V", "")]
	public override unsafe void OnShowVendorList ()
	{
		// Key for the parameterless `onShowVendorList` method.
		const string __id = "onShowVendorList.()V";
		try {
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='onVendorConfirmChoices' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onVendorConfirmChoices", "()V", "")]
	public override unsafe void OnVendorConfirmChoices ()
	{
		// Key for the parameterless `onVendorConfirmChoices` method.
		const string __id = "onVendorConfirmChoices.()V";
		try {
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='onVendorListVendorConsentChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("onVendorListVendorConsentChanged", "(Ljava/lang/String;I)V", "")]
	public override unsafe void OnVendorListVendorConsentChanged (string? vendorId, int consentStatus)
	{
		// Vendor variant of the string-and-int consent event; the Java side receives the vendor ID
		// and the status in this order.
		const string __id = "onVendorListVendorConsentChanged.(Ljava/lang/String;I)V";
		// For example, a vendor ID of "v1" with a status of 0 creates one string reference, sends
		// [reference, 0] and then deletes the reference.
		IntPtr native_vendorId = JNIEnv.NewString (vendorId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_vendorId);
			__args [1] = new JniArgumentValue (consentStatus);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Deletes only a reference that was actually created for a non-null vendor ID.
			if (vendorId != null)
				JNIEnv.DeleteLocalRef (native_vendorId);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroEventListenerImpl']/method[@name='onVendorListVendorLegitimateInterestChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("onVendorListVendorLegitimateInterestChanged", "(Ljava/lang/String;I)V", "")]
	public override unsafe void OnVendorListVendorLegitimateInterestChanged (string? vendorId, int legitInterest)
	{
		// Vendor legitimate-interest event with the same string-and-int layout as the other vendor
		// forwarder.
		const string __id = "onVendorListVendorLegitimateInterestChanged.(Ljava/lang/String;I)V";
		IntPtr native_vendorId = JNIEnv.NewString (vendorId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_vendorId);
			__args [1] = new JniArgumentValue (legitInterest);
			// The int goes to Java unchanged; only the string needed a conversion.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			if (vendorId != null)
				JNIEnv.DeleteLocalRef (native_vendorId);
		}
	}

	/// <summary>
	/// Static and created once for this type, pairing the JNI class name with the managed type;
	/// every property and forwarder above resolves its class and method IDs through this one table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/SolviTroEventListenerImpl", typeof (SolviTroEventListenerImpl));

}
