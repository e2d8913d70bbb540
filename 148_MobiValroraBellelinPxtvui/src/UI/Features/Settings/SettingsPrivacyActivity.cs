/*
 * Exposes a Java Android activity to .NET as a managed peer whose members run no logic of their
 * own: each one forwards through the shared static _members table to the Java method with the
 * matching JNI name and signature. The property getters make a virtual Java call and wrap the
 * returned local reference in a managed object that takes ownership of it. The three void methods
 * pack their arguments into a stack-allocated JNI argument array, sending IntPtr.Zero for null,
 * and keep the managed arguments alive until the Java call returns. The public constructor either
 * adopts a handle the base already holds or asks the runtime to create the Java instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsPrivacyActivity", DoNotGenerateAcw=true)]
	public sealed class SettingsPrivacyActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandler {
		/// <summary>
		/// Raw JNI class handle taken from _members, for other code in the assembly that needs this
		/// Java class directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table so that inherited invocation helpers resolve methods
		/// against this Java class rather than against the base activity's class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares ThresholdClass and ThresholdType with the actual instance to tell
		/// whether it is exactly this type or a managed subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes ownership of the reference or only borrows it.
		/// </summary>
		internal SettingsPrivacyActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type, shared by every instance and member; the JNI class name must match
		/// the Java class exactly, or every method lookup through it fails.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsPrivacyActivity", typeof (SettingsPrivacyActivity));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyActivity']/constructor[@name='SettingsPrivacyActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SettingsPrivacyActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the object is already bound, for example when Java created
			// it first, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than this class lets a managed subclass get its own Java peer;
			// SetHandle must bind the new local reference before FinishCreateInstance runs the
			// Java "()V" constructor against this.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		protected unsafe override global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Getter for a Java method that has no parameters and returns a TrackState object.
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
			get {
				// The id joins the Java method name and its JNI signature; _members uses it to
				// find and cache the method, so both parts must match the Java declaration
				// exactly.
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// The abstract invoke dispatches virtually, so a Java override runs.
				// TransferLocalRef hands the returned local reference to the wrapper, and a Java
				// null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyActivity']/method[@name='getConsentData' and count(parameter)=0]"
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState ConsentData {
			[Register ("getConsentData", "()Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;", "")]
			get {
				const string __id = "getConsentData.()Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;";
				// Same pattern as AnalyticsTrackState: a virtual Java call whose returned local
				// reference is owned by the new ThirdPartyConsentsState wrapper.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
		protected unsafe override global::Java.Lang.Class ViewModelClass {
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				// Returns the Java Class object that the Java getViewModelClass method reports,
				// wrapped with ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyActivity']/method[@name='sendConsentToWebView' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsInitParam']]"
		[Register ("sendConsentToWebView", "(Landroid/webkit/WebView;Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;)V", "")]
		public unsafe void SendConsentToWebView (global::Android.Webkit.WebView webView, global::AndroidX.AppCompat.App.AppCompatActivity callerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam thirdPartyConsentsInitParam)
		{
			// Name plus JNI signature of the three-argument Java method; the argument order below
			// must follow the parameter order in this signature.
			const string __id = "sendConsentToWebView.(Landroid/webkit/WebView;Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;)V";
			try {
				// Stack-allocated, so no heap allocation is made; the array holds exactly three
				// slots, one per Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes IntPtr.Zero, which Java receives as null; otherwise the
				// raw handle of the wrapper is passed.
				__args [0] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
				__args [1] = new JniArgumentValue ((callerActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callerActivity).Handle);
				__args [2] = new JniArgumentValue ((thirdPartyConsentsInitParam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsInitParam).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The Java call sees only raw handles. Keeping the wrappers reachable until the
				// finally block stops the collector from finalizing them and releasing those
				// handles mid-call, even if the call throws.
				global::System.GC.KeepAlive (webView);
				global::System.GC.KeepAlive (callerActivity);
				global::System.GC.KeepAlive (thirdPartyConsentsInitParam);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyActivity']/method[@name='showThirdPartyBannerWithClosedCallback' and count(parameter)=3 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsInitParam'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsClosedCallback']]"
		[Register ("showThirdPartyBannerWithClosedCallback", "(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V", "")]
		public unsafe void ShowThirdPartyBannerWithClosedCallback (global::AndroidX.AppCompat.App.AppCompatActivity callerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam thirdPartyConsentsInitParam, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback thirdPartyConsentsClosedCallback)
		{
			// Identifies the Java method that takes an activity, an init param and a
			// closed-callback object.
			const string __id = "showThirdPartyBannerWithClosedCallback.(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Arguments must stay in the signature's order: activity, init param, then
				// callback.
				__args [0] = new JniArgumentValue ((callerActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callerActivity).Handle);
				__args [1] = new JniArgumentValue ((thirdPartyConsentsInitParam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsInitParam).Handle);
				// The callback is cast to Java.Lang.Object to get its handle, so a non-null
				// implementation that is not a Java object throws InvalidCastException here before
				// any Java call.
				__args [2] = new JniArgumentValue ((thirdPartyConsentsClosedCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsClosedCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps all three wrappers alive through the Java call so their handles stay
				// valid.
				global::System.GC.KeepAlive (callerActivity);
				global::System.GC.KeepAlive (thirdPartyConsentsInitParam);
				global::System.GC.KeepAlive (thirdPartyConsentsClosedCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyActivity']/method[@name='showThirdPartyConsents' and count(parameter)=3 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsInitParam'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsClosedCallback']]"
		[Register ("showThirdPartyConsents", "(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V", "")]
		public unsafe void ShowThirdPartyConsents (global::AndroidX.AppCompat.App.AppCompatActivity callerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam thirdPartyConsentsInitParam, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback thirdPartyConsentsClosedCallback)
		{
			// Same parameter list and signature shape as ShowThirdPartyBannerWithClosedCallback,
			// but it resolves to the Java showThirdPartyConsents method.
			const string __id = "showThirdPartyConsents.(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null arguments become Java null; the callback must be a Java.Lang.Object to pass
				// the cast below.
				__args [0] = new JniArgumentValue ((callerActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callerActivity).Handle);
				__args [1] = new JniArgumentValue ((thirdPartyConsentsInitParam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsInitParam).Handle);
				__args [2] = new JniArgumentValue ((thirdPartyConsentsClosedCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsClosedCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Released only after the Java call returns or throws.
				global::System.GC.KeepAlive (callerActivity);
				global::System.GC.KeepAlive (thirdPartyConsentsInitParam);
				global::System.GC.KeepAlive (thirdPartyConsentsClosedCallback);
			}
		}

	}
}
