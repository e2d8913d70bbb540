/*
 * Binds a Java activity base class to .NET so that managed code can call its methods and Java can
 * call managed overrides of them. A static peer-member table finds each Java method or field by a
 * "name.signature" key, and every virtual method passes its arguments to the Java implementation.
 * For calls that start on the Java side, each registered method names a handler factory that
 * builds a cached delegate to a static n_ method. That method finds the managed wrapper for the
 * Java "this" and calls the virtual member, so any subclass override runs. The nested invoker
 * class is the concrete wrapper used for Java instances of the abstract type, and the delegate
 * types at the end describe the native signatures of those entry points.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Views;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;
using Object = Java.Lang.Object;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel
{
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModelActivity", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends mobi.valrora.bellelin.pxtvui.ui.base.viewmodel.BaseViewModel"})]
	public abstract class BaseViewModelActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog.IParentalUnlockDialogCallback, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView.IInformationViewListener {
		// Looks up the Java class by its JNI name and caches method and field IDs under the
		// "name.signature" strings used below; every call and field access in the abstract class
		// goes through this one table.
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModelActivity", typeof (BaseViewModelActivity));

		// Raw JNI handle of the Java class, taken from the peer table so the class is resolved
		// only once.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		// The threshold class and type let the binding runtime tell the declaring type from a
		// managed subclass. A subclass calling its base then reaches the Java implementation
		// instead of coming back into its own override.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		// Wraps a Java object that already exists; the ownership value decides whether this
		// wrapper takes over the passed reference or leaves it with the caller.
		protected BaseViewModelActivity(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseViewModelActivity ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java-side construction has already attached a handle to this managed
			// instance, creating a second Java object would leave two peers for one activity, so
			// the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;
			
			// Allocates a Java instance whose class matches the runtime managed type (a subclass,
			// when there is one) using the no-argument signature "()V".
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new local reference so the wrapper holds the Java object from
			// now on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after the handle is set, so any callbacks it makes
			// into managed code find this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Each concrete activity must say which Java class its view model has; Java reaches the
		// managed override through the handler named in the Register attribute.
		protected abstract global::Java.Lang.Class ViewModelClass {
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")] get;
		}

		// Caches the delegate built below, so repeated registrations reuse one instance instead of
		// wrapping the method again.
		static Delegate cb_getViewModelClass;
#pragma warning disable 0169
		// Looked up by name from the Register attribute; it builds the JNI entry delegate on first
		// use and returns the cached one after that.
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		// Entry point for Java calls to getViewModelClass. It finds the managed peer without
		// taking over Java's reference, reads the property (virtual, so the subclass answers) and
		// returns a new local reference; a null class comes back as a zero handle.
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}

#pragma warning restore 0169

		static Delegate cb_canTrackScreen;
#pragma warning disable 0169
		static Delegate GetCanTrackScreenHandler ()
		{
			if (cb_canTrackScreen == null)
				cb_canTrackScreen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CanTrackScreen);
			return cb_canTrackScreen;
		}

		// Entry point for Java's canTrackScreen; the boxed Boolean goes back as a new local
		// reference, or as a zero handle when the override returns null.
		static IntPtr n_CanTrackScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CanTrackScreen ());
		}

#pragma warning restore 0169

		// Returns a boxed Java Boolean rather than bool, so the result can be true, false or null.
		// The base version asks the Java implementation.
		[Register ("canTrackScreen", "()Ljava/lang/Boolean;", "GetCanTrackScreenHandler")]
		protected virtual unsafe global::Java.Lang.Boolean CanTrackScreen ()
		{
			const string __id = "canTrackScreen.()Ljava/lang/Boolean;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference from the call to the returned
				// wrapper; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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

		// Entry point for Java's create(Bundle). When no state is saved, the Bundle handle is zero
		// and the managed override receives null.
		static void n_Create_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.Create (savedInstanceState);
		}

#pragma warning restore 0169

		// Forwards to the Java create with the bundle's handle, sending a null Java reference when
		// the bundle is null.
		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle savedInstanceState)
		{
			const string __id = "create.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle is in the argument block, so this keeps the Bundle wrapper
				// and its Java reference alive until the call returns.
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

		static Delegate cb_hideFullscreenError;
#pragma warning disable 0169
		static Delegate GetHideFullscreenErrorHandler ()
		{
			if (cb_hideFullscreenError == null)
				cb_hideFullscreenError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideFullscreenError);
			return cb_hideFullscreenError;
		}

		// Entry point for Java's hideFullscreenError; it takes no arguments, so it only has to
		// find the managed peer and call the override.
		static void n_HideFullscreenError (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideFullscreenError ();
		}

#pragma warning restore 0169

		// Base behaviour is the Java implementation; an override that still needs it should call
		// the base method.
		[Register ("hideFullscreenError", "()V", "GetHideFullscreenErrorHandler")]
		protected virtual unsafe void HideFullscreenError ()
		{
			const string __id = "hideFullscreenError.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onConfirmParentalControlUnlock_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler ()
		{
			if (cb_onConfirmParentalControlUnlock_Ljava_lang_String_ == null)
				cb_onConfirmParentalControlUnlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConfirmParentalControlUnlock_Ljava_lang_String_);
			return cb_onConfirmParentalControlUnlock_Ljava_lang_String_;
		}

		// Copies the Java PIN string into a .NET string. DoNotTransfer leaves the incoming
		// reference to the JNI frame that owns it.
		static void n_OnConfirmParentalControlUnlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.OnConfirmParentalControlUnlock (pin);
		}

#pragma warning restore 0169

		// Passes the PIN to the Java method. A fresh local string reference is created for the
		// call and always freed in the finally block, even when the Java method throws.
		[Register ("onConfirmParentalControlUnlock", "(Ljava/lang/String;)V", "GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler")]
		public virtual unsafe void OnConfirmParentalControlUnlock (string pin)
		{
			const string __id = "onConfirmParentalControlUnlock.(Ljava/lang/String;)V";
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}

		static Delegate cb_onGeoLocationPermissionResultReceived;
#pragma warning disable 0169
		static Delegate GetOnGeoLocationPermissionResultReceivedHandler ()
		{
			if (cb_onGeoLocationPermissionResultReceived == null)
				cb_onGeoLocationPermissionResultReceived = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnGeoLocationPermissionResultReceived);
			return cb_onGeoLocationPermissionResultReceived;
		}

		// Entry point for Java's onGeoLocationPermissionResultReceived; it carries no argument, so
		// any result data has to come from state the override reads itself.
		static void n_OnGeoLocationPermissionResultReceived (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnGeoLocationPermissionResultReceived ();
		}

#pragma warning restore 0169

		// Protected, unlike the click and dialog callbacks here, so only this class and its
		// subclasses can raise it from managed code.
		[Register ("onGeoLocationPermissionResultReceived", "()V", "GetOnGeoLocationPermissionResultReceivedHandler")]
		protected virtual unsafe void OnGeoLocationPermissionResultReceived ()
		{
			const string __id = "onGeoLocationPermissionResultReceived.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onHelpActionButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnHelpActionButtonClickedHandler ()
		{
			if (cb_onHelpActionButtonClicked == null)
				cb_onHelpActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHelpActionButtonClicked);
			return cb_onHelpActionButtonClicked;
		}

		// Entry point for Java's onHelpActionButtonClicked; it passes the call on to the managed
		// virtual so that a subclass override handles it.
		static void n_OnHelpActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHelpActionButtonClicked ();
		}

#pragma warning restore 0169

		// Public so outside code can call it; the base behaviour is whatever the Java
		// implementation does.
		[Register ("onHelpActionButtonClicked", "()V", "GetOnHelpActionButtonClickedHandler")]
		public virtual unsafe void OnHelpActionButtonClicked ()
		{
			const string __id = "onHelpActionButtonClicked.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onLinkActionButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnLinkActionButtonClickedHandler ()
		{
			if (cb_onLinkActionButtonClicked == null)
				cb_onLinkActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLinkActionButtonClicked);
			return cb_onLinkActionButtonClicked;
		}

		// Entry point for Java's onLinkActionButtonClicked, following the same pattern as the
		// other no-argument callbacks.
		static void n_OnLinkActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLinkActionButtonClicked ();
		}

#pragma warning restore 0169

		// Forwards to the Java onLinkActionButtonClicked; it takes no arguments, so there is
		// nothing to keep alive or free afterwards.
		[Register ("onLinkActionButtonClicked", "()V", "GetOnLinkActionButtonClickedHandler")]
		public virtual unsafe void OnLinkActionButtonClicked ()
		{
			const string __id = "onLinkActionButtonClicked.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onMoreInfoClicked;
#pragma warning disable 0169
		static Delegate GetOnMoreInfoClickedHandler ()
		{
			if (cb_onMoreInfoClicked == null)
				cb_onMoreInfoClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMoreInfoClicked);
			return cb_onMoreInfoClicked;
		}

		// Entry point for Java's onMoreInfoClicked.
		static void n_OnMoreInfoClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMoreInfoClicked ();
		}

#pragma warning restore 0169

		// Forwards to the Java onMoreInfoClicked when no subclass override replaces it.
		[Register ("onMoreInfoClicked", "()V", "GetOnMoreInfoClickedHandler")]
		public virtual unsafe void OnMoreInfoClicked ()
		{
			const string __id = "onMoreInfoClicked.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onParentalControlCanceled;
#pragma warning disable 0169
		static Delegate GetOnParentalControlCanceledHandler ()
		{
			if (cb_onParentalControlCanceled == null)
				cb_onParentalControlCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnParentalControlCanceled);
			return cb_onParentalControlCanceled;
		}

		// Entry point for Java's onParentalControlCanceled; unlike the confirm callback, it
		// receives no PIN.
		static void n_OnParentalControlCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnParentalControlCanceled ();
		}

#pragma warning restore 0169

		// Forwards to the Java onParentalControlCanceled.
		[Register ("onParentalControlCanceled", "()V", "GetOnParentalControlCanceledHandler")]
		public virtual unsafe void OnParentalControlCanceled ()
		{
			const string __id = "onParentalControlCanceled.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onPrimaryActionButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnPrimaryActionButtonClickedHandler ()
		{
			if (cb_onPrimaryActionButtonClicked == null)
				cb_onPrimaryActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPrimaryActionButtonClicked);
			return cb_onPrimaryActionButtonClicked;
		}

		// Entry point for Java's onPrimaryActionButtonClicked.
		static void n_OnPrimaryActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPrimaryActionButtonClicked ();
		}

#pragma warning restore 0169

		// Forwards to the Java onPrimaryActionButtonClicked.
		[Register ("onPrimaryActionButtonClicked", "()V", "GetOnPrimaryActionButtonClickedHandler")]
		public virtual unsafe void OnPrimaryActionButtonClicked ()
		{
			const string __id = "onPrimaryActionButtonClicked.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onSecondaryActionButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnSecondaryActionButtonClickedHandler ()
		{
			if (cb_onSecondaryActionButtonClicked == null)
				cb_onSecondaryActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSecondaryActionButtonClicked);
			return cb_onSecondaryActionButtonClicked;
		}

		// Entry point for Java's onSecondaryActionButtonClicked.
		static void n_OnSecondaryActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSecondaryActionButtonClicked ();
		}

#pragma warning restore 0169

		// Forwards to the Java onSecondaryActionButtonClicked.
		[Register ("onSecondaryActionButtonClicked", "()V", "GetOnSecondaryActionButtonClickedHandler")]
		public virtual unsafe void OnSecondaryActionButtonClicked ()
		{
			const string __id = "onSecondaryActionButtonClicked.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
#pragma warning disable 0169
		static Delegate GetShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		// Entry point for Java's showDialogError; the ErrorType argument is a bound Java object,
		// so it is looked up as a wrapper rather than read as a number.
		static void n_ShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer);
			__this.ShowDialogError (errorType);
		}

#pragma warning restore 0169

		// Passes the error type's Java handle, or a null reference when errorType is null, to the
		// Java showDialogError.
		[Register ("showDialogError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
		public virtual unsafe void ShowDialogError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
		{
			const string __id = "showDialogError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the ErrorType wrapper reachable until the JNI call has used its raw
				// handle.
				global::System.GC.KeepAlive (errorType);
			}
		}

		static Delegate cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
#pragma warning disable 0169
		static Delegate GetShowErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ShowErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		// Entry point for Java's two-argument showErrorView; both arguments are turned into
		// managed wrappers before the override is called.
		static void n_ShowErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_informationView, IntPtr native_errorType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView informationView = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView> (native_informationView, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer);
			__this.ShowErrorView (informationView, errorType);
		}

#pragma warning restore 0169

		// Protected and two-argument: the caller chooses which information view shows the error.
		// Either argument may be null, which is sent as a null Java reference.
		[Register ("showErrorView", "(Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetShowErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
		protected virtual unsafe void ShowErrorView (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView informationView, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
		{
			const string __id = "showErrorView.(Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((informationView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) informationView).Handle);
				__args [1] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay alive until the call ends, because only their raw handles sit
				// in the stack-allocated argument block.
				global::System.GC.KeepAlive (informationView);
				global::System.GC.KeepAlive (errorType);
			}
		}

		static Delegate cb_showParentalUnlockDialog;
#pragma warning disable 0169
		static Delegate GetShowParentalUnlockDialogHandler ()
		{
			if (cb_showParentalUnlockDialog == null)
				cb_showParentalUnlockDialog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowParentalUnlockDialog);
			return cb_showParentalUnlockDialog;
		}

		// Entry point for Java's showParentalUnlockDialog.
		static void n_ShowParentalUnlockDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowParentalUnlockDialog ();
		}

#pragma warning restore 0169

		// Forwards to the Java showParentalUnlockDialog; its result reaches managed code later,
		// through the confirm or cancel callbacks above.
		[Register ("showParentalUnlockDialog", "()V", "GetShowParentalUnlockDialogHandler")]
		public virtual unsafe void ShowParentalUnlockDialog ()
		{
			const string __id = "showParentalUnlockDialog.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Reads and writes the Java campaignId field directly, with no getter or setter method, so
		// no Java-side logic runs on access.
		[Register("campaignId")]
		protected string CampaignId
		{
			// The field value comes back as a local reference; GetString turns it into a .NET
			// string and frees that reference, and a null field gives null.
			get { return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("campaignId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set
			{
				// Creates a temporary Java string, stores it in the field and then deletes the
				// local reference; the field keeps its own reference, so deleting the local one is
				// fine.
				var native_value = JNIEnv.NewString(value);
				try { _members.InstanceFields.SetValue("campaignId.Ljava/lang/String;", this, new JniObjectReference(native_value)); }
				finally { JNIEnv.DeleteLocalRef(native_value); }
			}
		}

		// Reads and writes the Java viewModel field directly, bypassing any Java accessor.
		[Register("viewModel")]
		public BaseViewModel ViewModel
		{
			// GetObject returns the managed peer already bound to the stored Java object when
			// there is one, or a new wrapper otherwise; an empty field gives null.
			get { return Object.GetObject<BaseViewModel>(_members.InstanceFields.GetObjectValue("viewModel.Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set
			{
				// ToLocalJniHandle gives a fresh local reference (zero for null), which the
				// finally block frees once the field holds the value.
				var native_value = JNIEnv.ToLocalJniHandle(value);
				try { _members.InstanceFields.SetValue("viewModel.Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;", this, new JniObjectReference(native_value)); }
				finally { JNIEnv.DeleteLocalRef(native_value); }
			}
		}
	}

	/// <summary>
	/// Concrete wrapper used when Java hands over an instance of the abstract activity whose class
	/// has no managed subclass. It lets such objects be wrapped and have their abstract members
	/// called.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModelActivity", DoNotGenerateAcw=true)]
	internal class BaseViewModelActivityInvoker : BaseViewModelActivity {

		public BaseViewModelActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns the invoker's own peer table, so the threshold type is the invoker. Calls then
		/// use normal virtual dispatch into whatever Java class the object really has.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// No Java body exists at this level, so the getter always dispatches virtually to the
		/// object's real Java class.
		/// </summary>
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Overrides a member declared higher up in the activity hierarchy; the Java getter is
		/// called as an abstract method in the same way as ViewModelClass.
		/// </summary>
		protected override unsafe Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned TrackState and takes over the local reference; a zero
					// handle gives null.
					return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Separate from the abstract class's private table and bound to the invoker type, which
		/// the overrides above depend on for their threshold checks.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModelActivity", typeof (BaseViewModelActivityInvoker));
	}
}

internal delegate void _JniMarshal_PPC_V (IntPtr jnienv, IntPtr klass, char p0);
internal delegate void _JniMarshal_PPFFZ_V (IntPtr jnienv, IntPtr klass, float p0, float p1, bool p2);
internal delegate IntPtr _JniMarshal_PPF_L (IntPtr jnienv, IntPtr klass, float p0);
internal delegate void _JniMarshal_PPF_V (IntPtr jnienv, IntPtr klass, float p0);
internal delegate void _JniMarshal_PPIIII_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3);
internal delegate IntPtr _JniMarshal_PPILL_L (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPILL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPIL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
internal delegate int _JniMarshal_PPI_I (IntPtr jnienv, IntPtr klass, int p0);
internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
internal delegate void _JniMarshal_PPJ_V (IntPtr jnienv, IntPtr klass, long p0);
internal delegate void _JniMarshal_PPLFI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, float p1, int p2);
internal delegate void _JniMarshal_PPLIII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3);
internal delegate void _JniMarshal_PPLII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);
internal delegate void _JniMarshal_PPLIL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2);
internal delegate void _JniMarshal_PPLIZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, bool p2);
/// <summary>
/// Same parameters as the line above it, but it returns a bool to Java instead of nothing.
/// </summary>
internal delegate bool _JniMarshal_PPLIZ_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, bool p2);
internal delegate IntPtr _JniMarshal_PPLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate void _JniMarshal_PPLLIL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, IntPtr p3);
internal delegate void _JniMarshal_PPLLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2);
internal delegate void _JniMarshal_PPLLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
internal delegate void _JniMarshal_PPLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// Two object references and no result, the shape used here for the showErrorView callback with an
/// information view and an error type.
/// </summary>
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate int _JniMarshal_PPL_I (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// One object reference and no result, the shape used here by create,
/// onConfirmParentalControlUnlock and showDialogError.
/// </summary>
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
