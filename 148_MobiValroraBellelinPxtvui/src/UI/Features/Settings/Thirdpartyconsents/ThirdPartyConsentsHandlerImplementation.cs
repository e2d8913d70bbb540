/*
 * Wraps an existing Java class so managed code can use it through the IThirdPartyConsentsHandler
 * interface. Through it callers read consent state, get or replace the headless SDK object, push
 * consent into a WebView, and open two consent screens. Every member goes through the static
 * _members table: each call names the Java method by a name-plus-JNI-signature id, passes each
 * argument as its handle (a null argument becomes a zero handle), invokes the method, and wraps
 * any returned reference as a managed object. Instances come from the parameterless constructor,
 * which creates the Java object, or from the internal constructor, which wraps an existing
 * reference. The nested Companion wraps the Java companion class in the same way.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents;

/// <summary>
/// DoNotGenerateAcw tells the Android build not to emit a Java wrapper class, since the Java class
/// named here already exists and this type only binds to it.
/// </summary>
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsHandlerImplementation", DoNotGenerateAcw=true)]
public sealed class ThirdPartyConsentsHandlerImplementation : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandler {
	/// <summary>
	/// One table per class, keyed by the Java class name and this managed type; every constructor
	/// and method below resolves its JNI method ids through it, so the class name must match the
	/// Java side exactly.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsHandlerImplementation", typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsHandlerImplementation));

	/// <summary>
	/// Hides the inherited member of the same name and returns the JNI handle of the bound Java
	/// class, taken from _members.
	/// </summary>
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the shared _members table to the Java.Lang.Object base class, so that inherited
	/// operations resolve against this class and not a base class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the same class handle as class_ref to the base class; it is hidden from the debugger
	/// and from editor completion because callers have no need for it.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// The managed type paired with the Java class in _members, which the base class reads
	/// alongside ThresholdClass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists instead of creating one; the transfer argument says
	/// whether this wrapper takes over the passed reference. GetObject uses this path when it turns
	/// a returned handle into an instance.
	/// </summary>
	internal ThirdPartyConsentsHandlerImplementation (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='ThirdPartyConsentsHandlerImplementation']/constructor[@name='ThirdPartyConsentsHandlerImplementation' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
	public unsafe ThirdPartyConsentsHandlerImplementation () : base (
		global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) {
		// A handle may already be set at this point, for example when the instance is being
		// created on behalf of an existing Java object; in that case no second Java object is
		// created.
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;
	
		// The JNI signature of the Java no-argument constructor.
		const string __id = "()V";
		// Starts the Java-side construction for the runtime type of this instance, which may be a
		// subclass of this binding.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// Binds the new local reference to this wrapper and turns it into a reference the wrapper
		// owns; this must happen before FinishCreateInstance, which needs the handle on this.
		SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		// Completes construction with the same signature id and the same null argument list passed
		// to StartCreateInstance.
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='ThirdPartyConsentsHandlerImplementation']/method[@name='getConsentData' and count(parameter)=0]"
	public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState ConsentData {
		[global::Android.Runtime.Register ("getConsentData", "()Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;", "")]
		get {
			// The id joins the Java getter name with its signature, and _members uses it to look
			// up and cache the method.
			const string __id = "getConsentData.()Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;";
			// The abstract invoke dispatches on the Java object's runtime class, so any Java
			// override of the getter runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetObject takes ownership of the returned local reference; a null Java result comes
			// back as null despite the non-nullable return type.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='ThirdPartyConsentsHandlerImplementation']/method[@name='getOtPublishersHeadlessSDK' and count(parameter)=0]"
	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='ThirdPartyConsentsHandlerImplementation']/method[@name='setOtPublishersHeadlessSDK' and count(parameter)=1 and parameter[1][@type='com.solvitro.otpublishers.headless.Public.OTPublishersHeadlessSDK']]"
	public unsafe global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK OtPublishersHeadlessSDK {
		[global::Android.Runtime.Register ("getOtPublishersHeadlessSDK", "()Lcom/solvitro/otpublishers/headless/Public/OTPublishersHeadlessSDK;", "")]
		get {
			// Same name-plus-signature id scheme as ConsentData, here for the SDK getter.
			const string __id = "getOtPublishersHeadlessSDK.()Lcom/solvitro/otpublishers/headless/Public/OTPublishersHeadlessSDK;";
			// Unlike ConsentData, this getter is invoked nonvirtually, so the Java method declared
			// on this class runs even if a Java subclass overrides it.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the returned reference and takes ownership of it; a null Java field reaches
			// the caller as null.
			return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.OTPublishersHeadlessSDK> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
		// The setter is registered separately from the getter, each with its own Java name and
		// signature.
		[global::Android.Runtime.Register ("setOtPublishersHeadlessSDK", "(Lcom/solvitro/otpublishers/headless/Public/OTPublishersHeadlessSDK;)V", "")]
		set {
			const string __id = "setOtPublishersHeadlessSDK.(Lcom/solvitro/otpublishers/headless/Public/OTPublishersHeadlessSDK;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Assigning null passes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed value reachable until the Java call returns, so its handle is
				// not released while Java is still using it.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='ThirdPartyConsentsHandlerImplementation']/method[@name='sendConsentToWebView' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsInitParam']]"
	[global::Android.Runtime.Register ("sendConsentToWebView", "(Landroid/webkit/WebView;Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;)V", "")]
	public unsafe void SendConsentToWebView (global::Android.Webkit.WebView? webView, global::AndroidX.AppCompat.App.AppCompatActivity? callerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam? thirdPartyConsentsInitParam)
	{
		// The three argument types in this signature must stay in the same order as the __args
		// slots filled below.
		const string __id = "sendConsentToWebView.(Landroid/webkit/WebView;Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Each argument is sent as its raw handle, or as a zero handle when null; Java decides
			// what a null WebView, activity or init parameter means.
			__args [0] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
			__args [1] = new JniArgumentValue ((callerActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callerActivity).Handle);
			__args [2] = new JniArgumentValue ((thirdPartyConsentsInitParam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsInitParam).Handle);
			// Dispatches on the Java object's runtime class; the method returns nothing, so no
			// result is wrapped.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Each of the three arguments is kept alive until the call returns, covering a Java
			// call that fails as well, since this runs in finally.
			global::System.GC.KeepAlive (webView);
			global::System.GC.KeepAlive (callerActivity);
			global::System.GC.KeepAlive (thirdPartyConsentsInitParam);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='ThirdPartyConsentsHandlerImplementation']/method[@name='showThirdPartyBannerWithClosedCallback' and count(parameter)=3 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsInitParam'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsClosedCallback']]"
	[global::Android.Runtime.Register ("showThirdPartyBannerWithClosedCallback", "(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V", "")]
	public unsafe void ShowThirdPartyBannerWithClosedCallback (global::AndroidX.AppCompat.App.AppCompatActivity? callerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam? thirdPartyConsentsInitParam, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback? thirdPartyConsentsClosedCallback)
	{
		// The JNI signature names a ThirdPartyConsentsClosedCallback class, while the managed
		// parameter is the interface IThirdPartyConsentsClosedCallback.
		const string __id = "showThirdPartyBannerWithClosedCallback.(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((callerActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callerActivity).Handle);
			__args [1] = new JniArgumentValue ((thirdPartyConsentsInitParam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsInitParam).Handle);
			// The callback is cast to Java.Lang.Object, so a non-null callback must be a
			// Java-backed object; any other implementation of the interface throws
			// InvalidCastException here.
			__args [2] = new JniArgumentValue ((thirdPartyConsentsClosedCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsClosedCallback).Handle);
			// Same argument order and shape as ShowThirdPartyConsents; only the Java method it
			// calls differs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (callerActivity);
			global::System.GC.KeepAlive (thirdPartyConsentsInitParam);
			global::System.GC.KeepAlive (thirdPartyConsentsClosedCallback);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='ThirdPartyConsentsHandlerImplementation']/method[@name='showThirdPartyConsents' and count(parameter)=3 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsInitParam'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsClosedCallback']]"
	[global::Android.Runtime.Register ("showThirdPartyConsents", "(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V", "")]
	public unsafe void ShowThirdPartyConsents (global::AndroidX.AppCompat.App.AppCompatActivity? callerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam? thirdPartyConsentsInitParam, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback? thirdPartyConsentsClosedCallback)
	{
		// Has the same three-parameter signature as the banner method, but it is looked up under
		// its own Java method name.
		const string __id = "showThirdPartyConsents.(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((callerActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callerActivity).Handle);
			__args [1] = new JniArgumentValue ((thirdPartyConsentsInitParam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsInitParam).Handle);
			__args [2] = new JniArgumentValue ((thirdPartyConsentsClosedCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsClosedCallback).Handle);
			// Dispatches on the runtime class of the Java object, with the activity, init
			// parameter and callback in that order.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (callerActivity);
			global::System.GC.KeepAlive (thirdPartyConsentsInitParam);
			global::System.GC.KeepAlive (thirdPartyConsentsClosedCallback);
		}
	}

	/// <summary>
	/// Binds the Java nested class named with the $Companion suffix; the Java class already exists,
	/// so no wrapper is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsHandlerImplementation$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {
		/// <summary>
		/// A separate table keyed by the companion's own Java class name, so its ids never resolve
		/// against the outer class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsHandlerImplementation$Companion", typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsHandlerImplementation.Companion));

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing companion reference, as the outer class's handle constructor does.
		/// </summary>
		internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='ThirdPartyConsentsHandlerImplementation.Companion']/constructor[@name='ThirdPartyConsentsHandlerImplementation.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (
			global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) {
			// As in the outer constructor, a handle that is already set means the Java object
			// exists, so construction stops here.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
		
			// The only Java constructor bound here takes one DefaultConstructorMarker argument, so
			// the companion cannot be built with no arguments.
			const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null marker is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// The argument array goes to both StartCreateInstance and FinishCreateInstance, so
				// the marker stays in the same slot for both calls.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the marker reachable until construction has finished or failed.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

	}
}
