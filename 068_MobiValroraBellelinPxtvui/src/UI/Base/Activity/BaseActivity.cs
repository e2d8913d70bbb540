/*
 * Exposes the Java activity class mobi/valrora/bellelin/pxtvui/ui/base/activity/BaseActivity to C#
 * as an abstract AppCompatActivity subclass, with every call crossing JNI through the shared
 * _members peer table. Calls from C# into Java go out through the Invoke* methods, and each names
 * its Java method by a "name.signature" id string. Calls from Java into a managed subclass come
 * back through the static n_* methods. Their delegates are built lazily by the Get*Handler methods
 * named in each Register attribute. Each n_* method turns the raw JNI handle into its managed peer
 * and then calls the matching overridable member, so a C# override answers Java's call. The
 * abstract members AnalyticsTrackState and Create make no Java call here; a concrete subclass or
 * BaseActivityInvoker must supply them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/activity/BaseActivity", DoNotGenerateAcw=true)]
	public abstract class BaseActivity : global::AndroidX.AppCompat.App.AppCompatActivity
	{
		/// <summary>
		/// Peer table tied to the Java class name and to this managed type; every constructor,
		/// getter and method below resolves its JNI class and method ids through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/activity/BaseActivity", typeof (BaseActivity));

		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the same peer table; internal, so it
		/// is visible only inside this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class that counts as this binding layer itself, read from the peer table like
		/// class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that counts as this layer itself; for this class it is the abstract
		/// BaseActivity, which no object has as its runtime type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		protected BaseActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/constructor[@name='BaseActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument constructor: no parameters and a void result.
			const string __id = "()V";

			// A nonzero handle means a Java object is already attached, for example when Java
			// built the object first and the runtime then made this managed peer, so no second
			// Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for the runtime type of this, so a subclass
				// registered under its own Java class gets that class and not BaseActivity;
				// SetHandle takes over the returned local reference before FinishCreateInstance
				// completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached marshalling delegate for Java calls to getAnalyticsTrackState; it stays null
		/// until the handler below first runs.
		/// </summary>
		static Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AnalyticsTrackState; when a managed subclass is
		/// registered with Java, this supplies the delegate that routes Java's call to
		/// n_GetAnalyticsTrackState, building it only once.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java instance without taking ownership of the
			// reference Java passed in.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local JNI reference, which Java receives as
			// the getter's return value.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Has no body here: a concrete subclass must supply it, and BaseActivityInvoker does so by
		/// calling the Java getter.
		/// </summary>
		protected abstract global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get;
		}

		static Delegate cb_getDefaultPhoneOrientation;
#pragma warning disable 0169
		static Delegate GetGetDefaultPhoneOrientationHandler ()
		{
			if (cb_getDefaultPhoneOrientation == null)
				cb_getDefaultPhoneOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDefaultPhoneOrientation);
			return cb_getDefaultPhoneOrientation;
		}

		/// <summary>
		/// Java-to-C# entry for getDefaultPhoneOrientation; the int result goes back to Java as it
		/// is, with no reference conversion.
		/// </summary>
		static int n_GetDefaultPhoneOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultPhoneOrientation;
		}
#pragma warning restore 0169

		protected virtual unsafe int DefaultPhoneOrientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/method[@name='getDefaultPhoneOrientation' and count(parameter)=0]"
			[Register ("getDefaultPhoneOrientation", "()I", "GetGetDefaultPhoneOrientationHandler")]
			get {
				const string __id = "getDefaultPhoneOrientation.()I";
				try {
					// _members belongs to the abstract BaseActivity type, which never matches an
					// object's runtime type, so the call goes nonvirtually to Java's
					// BaseActivity.getDefaultPhoneOrientation; a C# override that calls base
					// therefore reaches the Java code and does not loop back through
					// n_GetDefaultPhoneOrientation into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getTrackingDataBuilderForScreen;
#pragma warning disable 0169
		static Delegate GetGetTrackingDataBuilderForScreenHandler ()
		{
			if (cb_getTrackingDataBuilderForScreen == null)
				cb_getTrackingDataBuilderForScreen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackingDataBuilderForScreen);
			return cb_getTrackingDataBuilderForScreen;
		}

		/// <summary>
		/// Java-to-C# entry for getTrackingDataBuilderForScreen; the builder's Java object goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetTrackingDataBuilderForScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TrackingDataBuilderForScreen);
		}
#pragma warning restore 0169

		protected virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder TrackingDataBuilderForScreen {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/method[@name='getTrackingDataBuilderForScreen' and count(parameter)=0]"
			[Register ("getTrackingDataBuilderForScreen", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "GetGetTrackingDataBuilderForScreenHandler")]
			get {
				const string __id = "getTrackingDataBuilderForScreen.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				try {
					// Java returns a local reference; TransferLocalRef lets the wrapper take it
					// over, so no separate release is needed, and a null Java result gives null
					// here.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_canStartWithoutAppFullyInitialized;
#pragma warning disable 0169
		static Delegate GetCanStartWithoutAppFullyInitializedHandler ()
		{
			if (cb_canStartWithoutAppFullyInitialized == null)
				cb_canStartWithoutAppFullyInitialized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanStartWithoutAppFullyInitialized);
			return cb_canStartWithoutAppFullyInitialized;
		}

		/// <summary>
		/// Java-to-C# entry for canStartWithoutAppFullyInitialized; the bool from the managed
		/// member is returned to Java directly.
		/// </summary>
		static bool n_CanStartWithoutAppFullyInitialized (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanStartWithoutAppFullyInitialized ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/method[@name='canStartWithoutAppFullyInitialized' and count(parameter)=0]"
		[Register ("canStartWithoutAppFullyInitialized", "()Z", "GetCanStartWithoutAppFullyInitializedHandler")]
		protected virtual unsafe bool CanStartWithoutAppFullyInitialized ()
		{
			const string __id = "canStartWithoutAppFullyInitialized.()Z";
			try {
				// Same nonvirtual dispatch as DefaultPhoneOrientation: from a subclass override,
				// base reaches the Java implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_create_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_create_Landroid_os_Bundle_ == null)
				cb_create_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Create_Landroid_os_Bundle_);
			return cb_create_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java-to-C# entry for the abstract create method, the only path by which Java's create
		/// reaches the managed subclass's Create.
		/// </summary>
		static void n_Create_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bundle may be null; the wrapper does not own native_p0, which stays with Java's
			// call.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Create (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected abstract void Create (global::Android.OS.Bundle p0);

		static Delegate cb_hideSystemUI;
#pragma warning disable 0169
		static Delegate GetHideSystemUIHandler ()
		{
			if (cb_hideSystemUI == null)
				cb_hideSystemUI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideSystemUI);
			return cb_hideSystemUI;
		}

		/// <summary>
		/// Java-to-C# entry for hideSystemUI; it calls the managed HideSystemUI, which may be
		/// overridden.
		/// </summary>
		static void n_HideSystemUI (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideSystemUI ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/method[@name='hideSystemUI' and count(parameter)=0]"
		[Register ("hideSystemUI", "()V", "GetHideSystemUIHandler")]
		protected virtual unsafe void HideSystemUI ()
		{
			const string __id = "hideSystemUI.()V";
			try {
				// No arguments, so a null argument pointer is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "")]
		protected sealed override unsafe void OnCreate (global::Android.OS.Bundle savedInstanceState)
		{
			// The Register attribute names no connector and the override is sealed, so Java's
			// onCreate is never routed into C#; managed code can only call down to the Java
			// implementation.
			const string __id = "onCreate.(Landroid/os/Bundle;)V";
			try {
				// One-slot argument buffer on the stack, so the call needs no heap allocation for
				// its argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle is passed to Java as a null JNI reference.
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				// Nonvirtual call, so Java's BaseActivity.onCreate runs directly and any override
				// of onCreate in a Java subclass is bypassed.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bundle wrapper reachable until the call returns, so the collector
				// cannot finalize it and release its handle while Java is still using it.
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

		static Delegate cb_setHasTrackingEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetHasTrackingEnabled_ZHandler ()
		{
			if (cb_setHasTrackingEnabled_Z == null)
				cb_setHasTrackingEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHasTrackingEnabled_Z);
			return cb_setHasTrackingEnabled_Z;
		}

		/// <summary>
		/// Java passes a plain boolean, so there is no reference to wrap before calling the managed
		/// setter.
		/// </summary>
		static void n_SetHasTrackingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool hasTrackingEnabled)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHasTrackingEnabled (hasTrackingEnabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/method[@name='setHasTrackingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setHasTrackingEnabled", "(Z)V", "GetSetHasTrackingEnabled_ZHandler")]
		protected virtual unsafe void SetHasTrackingEnabled (bool hasTrackingEnabled)
		{
			const string __id = "setHasTrackingEnabled.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool is passed by value, so the finally block has no wrapper to keep alive.
				__args [0] = new JniArgumentValue (hasTrackingEnabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_showSystemUI;
#pragma warning disable 0169
		static Delegate GetShowSystemUIHandler ()
		{
			if (cb_showSystemUI == null)
				cb_showSystemUI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowSystemUI);
			return cb_showSystemUI;
		}

		/// <summary>
		/// Java-to-C# entry for showSystemUI, the counterpart of n_HideSystemUI.
		/// </summary>
		static void n_ShowSystemUI (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowSystemUI ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/method[@name='showSystemUI' and count(parameter)=0]"
		[Register ("showSystemUI", "()V", "GetShowSystemUIHandler")]
		protected virtual unsafe void ShowSystemUI ()
		{
			const string __id = "showSystemUI.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_trackScreen;
#pragma warning disable 0169
		static Delegate GetTrackScreenHandler ()
		{
			if (cb_trackScreen == null)
				cb_trackScreen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TrackScreen);
			return cb_trackScreen;
		}

		/// <summary>
		/// Java-to-C# entry for trackScreen, which takes no arguments.
		/// </summary>
		static void n_TrackScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackScreen ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/method[@name='trackScreen' and count(parameter)=0]"
		[Register ("trackScreen", "()V", "GetTrackScreenHandler")]
		protected virtual unsafe void TrackScreen ()
		{
			const string __id = "trackScreen.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_trackScreenWithContext_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenContext_;
#pragma warning disable 0169
		static Delegate GetTrackScreenWithContext_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenContext_Handler ()
		{
			if (cb_trackScreenWithContext_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenContext_ == null)
				cb_trackScreenWithContext_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackScreenWithContext_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenContext_);
			return cb_trackScreenWithContext_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenContext_;
		}

		/// <summary>
		/// Java-to-C# entry for trackScreenWithContext; a null context from Java becomes null here,
		/// and the reference stays with Java.
		/// </summary>
		static void n_TrackScreenWithContext_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_screenContext)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext screenContext = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext> (native_screenContext, JniHandleOwnership.DoNotTransfer);
			__this.TrackScreenWithContext (screenContext);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/method[@name='trackScreenWithContext' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.ScreenContext']]"
		[Register ("trackScreenWithContext", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext;)V", "GetTrackScreenWithContext_Lmobi_valrora_bellelin_pxtvui_utils_tracking_enums_ScreenContext_Handler")]
		protected virtual unsafe void TrackScreenWithContext (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenContext screenContext)
		{
			const string __id = "trackScreenWithContext.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenContext;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null screenContext is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((screenContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) screenContext).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the screenContext wrapper until Java has finished using its handle.
				global::System.GC.KeepAlive (screenContext);
			}
		}

		static Delegate cb_trackScreenWithError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
#pragma warning disable 0169
		static Delegate GetTrackScreenWithError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_trackScreenWithError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_trackScreenWithError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackScreenWithError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_trackScreenWithError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		/// <summary>
		/// Java-to-C# entry for trackScreenWithError; the ErrorType wrapper does not take over the
		/// reference Java passed in.
		/// </summary>
		static void n_TrackScreenWithError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType error = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.TrackScreenWithError (error);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.activity']/class[@name='BaseActivity']/method[@name='trackScreenWithError' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[Register ("trackScreenWithError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetTrackScreenWithError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
		protected virtual unsafe void TrackScreenWithError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType error)
		{
			const string __id = "trackScreenWithError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the error wrapper until Java has finished using its handle.
				global::System.GC.KeepAlive (error);
			}
		}
	}
}
