/*
 * Exposes the Java view-model class BaseViewModel to C# over JNI, so managed code can read its
 * event streams, ask it to show or hide errors and pass it navigation requests. Each property and
 * method builds a "name.signature" key and forwards through the shared static _members table to
 * the matching Java method, then wraps any returned reference in a managed peer. Three virtual
 * methods (OnViewPaused, OnViewResumed and ResetNavigationHandler) also have lazily built callback
 * delegates, so Java can call back into C# subclasses that override them. A managed instance must
 * have a live Java handle before any member is used; the parameterless constructor creates one.
 * BaseViewModelInvoker is the concrete wrapper the runtime can instantiate when a Java object of
 * this abstract type has to be surfaced to C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel", DoNotGenerateAcw=true)]
	public abstract class BaseViewModel : global::AndroidX.Lifecycle.ViewModel {
		/// <summary>
		/// Cached callback for n_OnViewPaused. It stays null until GetOnViewPausedHandler first
		/// builds it, and it is then reused for every later registration.
		/// </summary>
		static Delegate? cb_onViewPaused;
		/// <summary>
		/// Cached callback for n_OnViewResumed, filled lazily by GetOnViewResumedHandler in the
		/// same way.
		/// </summary>
		static Delegate? cb_onViewResumed;
		/// <summary>
		/// Cached callback for n_ResetNavigationHandler, filled lazily by
		/// GetResetNavigationHandlerHandler.
		/// </summary>
		static Delegate? cb_resetNavigationHandler;

		/// <summary>
		/// Raw JNI class handle for the Java BaseViewModel type, read from _members; `new` hides
		/// the base class's own class_ref so callers here get this class rather than ViewModel.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table, so calls made through the inherited plumbing resolve
		/// method IDs against the Java BaseViewModel class rather than against ViewModel.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the Java class that bounds this binding. The runtime compares it with the
		/// instance's actual class when it decides how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. Because an instance whose runtime type differs
		/// from this value is a managed subclass, virtual calls are routed non-virtually to the
		/// Java body, so an override that calls base does not recurse into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the passed JNI reference (for example TransferLocalRef) or leaves it
		/// with the caller (DoNotTransfer).
		/// </summary>
		protected BaseViewModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type, shared by every instance: it holds the JNI class name and caches
		/// method IDs keyed by the "name.signature" strings used below. A key that does not match a
		/// real Java member fails only when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel", typeof (BaseViewModel));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/constructor[@name='BaseViewModel' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor: no parameters, void result.
			const string __id = "()V";

			// A non-zero handle means the Java peer already exists, for example when Java created
			// the object and the runtime is now building its wrapper. Returning here keeps a
			// second Java object from being allocated.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes GetType() so that, when a managed subclass is being constructed, the Java
			// object allocated belongs to that subclass's Java type and not plain BaseViewModel.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The new local reference is handed to this wrapper, which takes ownership of it. This
			// must happen before FinishCreateInstance, which needs the handle in place to run the
			// constructor on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor body on the object that StartCreateInstance allocated,
			// completing the two-step creation.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Calls the Java getter directly, skipping Java overrides because the call is non-virtual.
		/// It wraps the returned reference as a SingleLiveEvent and consumes the local reference; a
		/// null Java result gives null here.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? DeviceRegistrationError {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getDeviceRegistrationError' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeviceRegistrationError", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				// Lookup key made of the Java method name, a dot and its JNI signature: no
				// arguments, returning a SingleLiveEvent object. The same shape is used by every
				// getter below.
				const string __id = "getDeviceRegistrationError.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same non-virtual fetch-and-wrap pattern as DeviceRegistrationError, reaching the Java
		/// getDialogError.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? DialogError {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getDialogError' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDialogError", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				const string __id = "getDialogError.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, reaching the Java getFullScreenError.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? FullScreenError {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getFullScreenError' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFullScreenError", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				const string __id = "getFullScreenError.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, reaching the Java getHideFullScreenErrorEvent.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? HideFullScreenErrorEvent {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getHideFullScreenErrorEvent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHideFullScreenErrorEvent", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				const string __id = "getHideFullScreenErrorEvent.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, reaching the Java getRequestAccountSelection.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? RequestAccountSelection {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getRequestAccountSelection' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRequestAccountSelection", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				const string __id = "getRequestAccountSelection.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, reaching the Java getRequestDeviceRemoval.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? RequestDeviceRemoval {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getRequestDeviceRemoval' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRequestDeviceRemoval", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				const string __id = "getRequestDeviceRemoval.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, reaching the Java getRequestEnvironmentSelection.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? RequestEnvironmentSelection {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getRequestEnvironmentSelection' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRequestEnvironmentSelection", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				const string __id = "getRequestEnvironmentSelection.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, reaching the Java getRequestForceUpdate.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? RequestForceUpdate {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getRequestForceUpdate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRequestForceUpdate", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				const string __id = "getRequestForceUpdate.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, reaching the Java getRequestLogin.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? RequestLogin {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getRequestLogin' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRequestLogin", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				const string __id = "getRequestLogin.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, reaching the Java getRequestMigratedLineNumber.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? RequestMigratedLineNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getRequestMigratedLineNumber' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRequestMigratedLineNumber", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				const string __id = "getRequestMigratedLineNumber.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, reaching the Java getRequestRecommendedUpdate.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? RequestRecommendedUpdate {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getRequestRecommendedUpdate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRequestRecommendedUpdate", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				const string __id = "getRequestRecommendedUpdate.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, reaching the Java getRequestTailorMadeConsent.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? RequestTailorMadeConsent {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getRequestTailorMadeConsent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRequestTailorMadeConsent", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				const string __id = "getRequestTailorMadeConsent.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unlike its neighbours, this getter's signature returns the AndroidX MutableLiveData
		/// type, so the result is wrapped as MutableLiveData instead of SingleLiveEvent.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.MutableLiveData? RequestTargetActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getRequestTargetActivity' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRequestTargetActivity", "()Landroidx/lifecycle/MutableLiveData;", "")]
			get {
				// Signature ends in androidx/lifecycle/MutableLiveData, so it must stay in step
				// with the wrapper type used in GetObject below.
				const string __id = "getRequestTargetActivity.()Landroidx/lifecycle/MutableLiveData;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as the other SingleLiveEvent getters, reaching the Java
		/// getRequestTimeDeviationErrorScreen.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? RequestTimeDeviationErrorScreen {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getRequestTimeDeviationErrorScreen' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRequestTimeDeviationErrorScreen", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				const string __id = "getRequestTimeDeviationErrorScreen.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getInteger' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getInteger", "(I)I", "")]
		protected unsafe int GetInteger (int integerRes)
		{
			const string __id = "getInteger.(I)I";

			// One argument slot is allocated on the stack, so the call makes no heap allocation;
			// the pointer stays valid only inside this method.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (integerRes);
			// A Java int maps straight to a C# int, so the result is returned as is, with no
			// reference to wrap or release.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getString", "(I)Ljava/lang/String;", "")]
		protected unsafe string GetString (int stringRes)
		{
			// The signature takes one int and returns a java.lang.String object.
			const string __id = "getString.(I)Ljava/lang/String;";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The resource id is passed by value as the only argument.
			__args [0] = new JniArgumentValue (stringRes);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// Converts the returned Java string into a managed string and consumes the local
			// reference, so it is not left open.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getUnlockParentalBlock' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getUnlockParentalBlock", "()Landroidx/lifecycle/MutableLiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.MutableLiveData UiUnlockParentalBlock ()
		{
			// The Java getter is getUnlockParentalBlock, but it is exposed here as the method
			// UiUnlockParentalBlock rather than as a property; the lookup key must keep the Java
			// name.
			const string __id = "getUnlockParentalBlock.()Landroidx/lifecycle/MutableLiveData;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wrapped the same way as the property getters; the trailing ! only silences the
			// nullable warning and performs no check.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='hideFullScreenError' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[global::Android.Runtime.Register ("hideFullScreenError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
		protected unsafe void HideFullScreenError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType)
		{
			// Takes an ErrorType object; the signature names the Java enum class.
			const string __id = "hideFullScreenError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null errorType is sent as a null Java reference; otherwise the wrapper's
				// current JNI handle is passed.
				__args [0] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// cannot be released by a collection during the call.
				global::System.GC.KeepAlive (errorType);
			}
		}

		/// <summary>
		/// Connector named in OnViewPaused's Register attribute. The runtime calls it when binding
		/// a managed override to the Java method, and it builds the native-callable delegate only
		/// on first use.
		/// </summary>
		static Delegate GetOnViewPausedHandler ()
		{
			if (cb_onViewPaused == null)
				cb_onViewPaused = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnViewPaused);
			return cb_onViewPaused;
		}

		/// <summary>
		/// Entry point Java invokes for onViewPaused on a managed subclass instance. It looks up
		/// the existing managed peer without taking the reference, which the Java caller still
		/// owns, then calls the C# override virtually.
		/// </summary>
		static void n_OnViewPaused (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnViewPaused ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='onViewPaused' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onViewPaused", "()V", "GetOnViewPausedHandler")]
		public virtual unsafe void OnViewPaused ()
		{
			// No-argument, void signature; the key must match the Java onViewPaused exactly.
			const string __id = "onViewPaused.()V";

			try {

				// Virtual invoke: on a plain wrapper it runs the Java method, and on a managed
				// subclass calling base it goes non-virtually to the Java body.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector for OnViewResumed, building and caching its delegate the same way as
		/// GetOnViewPausedHandler.
		/// </summary>
		static Delegate GetOnViewResumedHandler ()
		{
			if (cb_onViewResumed == null)
				cb_onViewResumed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnViewResumed);
			return cb_onViewResumed;
		}

		/// <summary>
		/// Java-to-managed entry for onViewResumed; it resolves the peer without taking the
		/// reference, then calls the C# override.
		/// </summary>
		static void n_OnViewResumed (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnViewResumed ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='onViewResumed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onViewResumed", "()V", "GetOnViewResumedHandler")]
		public virtual unsafe void OnViewResumed ()
		{
			// Key for the Java onViewResumed, no arguments and void.
			const string __id = "onViewResumed.()V";

			try {

				// Same virtual-dispatch rule as OnViewPaused.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='requestStartActivity' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.navigation.NavigationRequest']]"
		[global::Android.Runtime.Register ("requestStartActivity", "(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationRequest;)V", "")]
		public unsafe void RequestStartActivity (global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationRequest navigationRequest)
		{
			// Not virtual, and its attribute names no connector, so C# subclasses cannot intercept
			// this call from Java.
			const string __id = "requestStartActivity.(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationRequest;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null request is sent as a null Java reference; what Java does with it is
				// decided on the Java side.
				__args [0] = new JniArgumentValue ((navigationRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigationRequest).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the request wrapper alive until the Java call finishes, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (navigationRequest);
			}
		}

		/// <summary>
		/// Connector for ResetNavigationHandler, built once and reused.
		/// </summary>
		static Delegate GetResetNavigationHandlerHandler ()
		{
			if (cb_resetNavigationHandler == null)
				cb_resetNavigationHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetNavigationHandler);
			return cb_resetNavigationHandler;
		}

		/// <summary>
		/// Java-to-managed entry for resetNavigationHandler, resolving the peer and dispatching to
		/// the C# override.
		/// </summary>
		static void n_ResetNavigationHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetNavigationHandler ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='resetNavigationHandler' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resetNavigationHandler", "()V", "GetResetNavigationHandlerHandler")]
		public virtual unsafe void ResetNavigationHandler ()
		{
			// Key for the Java resetNavigationHandler, no arguments and void.
			const string __id = "resetNavigationHandler.()V";

			try {

				// Same virtual-dispatch rule as the other overridable methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='showDialogError' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[global::Android.Runtime.Register ("showDialogError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
		protected unsafe void ShowDialogError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType error)
		{
			// Non-virtual call to the Java showDialogError with a single ErrorType argument.
			const string __id = "showDialogError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null maps to a null Java reference, as in HideFullScreenError.
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the error wrapper alive across the call.
				global::System.GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='showFullScreenError' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[global::Android.Runtime.Register ("showFullScreenError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
		protected unsafe void ShowFullScreenError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType error)
		{
			// Non-virtual call to the Java showFullScreenError with a single ErrorType argument.
			const string __id = "showFullScreenError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null maps to a null Java reference.
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the error wrapper alive across the call.
				global::System.GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='showParentalControlUnlockDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showParentalControlUnlockDialog", "()V", "")]
		protected unsafe void ShowParentalControlUnlockDialog ()
		{
			// No arguments, so null is passed for the argument pointer in the call below.
			const string __id = "showParentalControlUnlockDialog.()V";

			try {

				// Non-virtual, so a Java subclass override of showParentalControlUnlockDialog is
				// not reached from here.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel", DoNotGenerateAcw=true)]
	internal class BaseViewModelInvoker : BaseViewModel {

		/// <summary>
		/// The invoker keeps its own member table keyed to its own type, while pointing at the same
		/// Java class name as BaseViewModel.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel", typeof (BaseViewModelInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes calls made through this wrapper resolve against the invoker's table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type, so that calls on an invoker wrapper are not treated as
			// coming from a managed subclass override.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when a Java BaseViewModel must be exposed as a managed object,
		/// because the abstract BaseViewModel itself cannot be instantiated; it only wraps the
		/// given handle.
		/// </summary>
		public BaseViewModelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

#pragma warning restore 1591
