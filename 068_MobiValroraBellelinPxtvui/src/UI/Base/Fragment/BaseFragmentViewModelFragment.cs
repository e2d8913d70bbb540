/*
 * Wraps an existing Java fragment class so managed code can read and write its view model field
 * and call its error-display, parental-control, button-click and LiveData observer methods through
 * JNI. Each managed member turns its arguments into JNI handles and invokes the Java method with a
 * "name.signature" id through the shared static _members table. In the other direction, each
 * registered member has a static handler getter and a static n_ callback. With these, Java can
 * call into a managed subclass's overrides: the callback finds the managed peer for the Java
 * "this", converts the arguments and calls the virtual member. The Java object must exist, either
 * from the public constructor or from the handle-wrapping constructor, before any member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment {
	
	/// <summary>
	///  Base Fragment for all the Fragments in the app that should Bind to a view model. 
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseFragmentViewModelFragment", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends mobi.valrora.bellelin.pxtvui.ui.base.viewmodel.BaseViewModel"})]
	public abstract class BaseFragmentViewModelFragment : BaseTrackableFragment {
	
		// Reads and writes the Java instance field "viewModel" directly, not through a getter or
		// setter. Its Java type is the generic parameter T, which is bounded by BaseViewModel, so
		// on the managed side it is typed as BaseViewModel.
		[Register ("viewModel")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel ViewModel {
			get {
				const string __id = "viewModel.Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;";
				// The id joins the field name and its JNI type descriptor, and _members resolves
				// the field with it.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue returns a new local reference; TransferLocalRef lets GetObject
				// take ownership and release it, so no local reference is left behind for each
				// read.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "viewModel.Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;";
				// Converts the managed wrapper to a fresh local JNI reference, or to IntPtr.Zero
				// for null, so assigning null clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// SetValue does not take ownership of the reference it is given, so the local
					// reference created above must still be released.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws, so repeated assignments cannot use up the JNI
					// local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		// The raw JNI class handle of the Java class named in _members, for use by code that needs
		// the jclass.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	
		// Supplies this class's member table to the Java.Interop base so field and method lookups
		// resolve against the right Java class.
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	
		// The Java class and managed type below let the base classes tell whether "this" is
		// exactly this wrapper type or a managed subclass when choosing between virtual and
		// non-virtual dispatch.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	
		// Used when Java already holds the object and the runtime needs a managed peer; the
		// transfer flag tells the base whether to take over the incoming reference.
		protected BaseFragmentViewModelFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		// Creates the Java object from managed code through the Java no-argument constructor.
		[Register (".ctor", "()V", "")]
		public unsafe BaseFragmentViewModelFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the base constructor already bound a Java handle, the object was created from
			// the Java side and must not be constructed again.
			if (Handle != IntPtr.Zero)
				return;
	
			// Passing GetType() rather than this class means a managed subclass gets an instance
			// of its own Java type, so Java calls reach the subclass's overrides.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before the Java constructor runs, so callbacks made during
			// construction resolve to this managed instance instead of creating a second peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor on the object allocated above; this call must come
			// after SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	
		// Delegate cache for the InformationView callback, filled on first use by
		// GetGetInformationViewHandler; each registered member below has a cache like this.
		static Delegate cb_getInformationView;
		protected virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView InformationView
		{
			[Register ("getInformationView", "()Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;", "GetGetInformationViewHandler")]
			get {
				const string __id = "getInformationView.()Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;";
				// The returned local reference is owned by GetObject (TransferLocalRef), which
				// gives back the matching managed wrapper, or null if Java returned null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Delegate cache for the ViewModelClass callback; n_GetViewModelClass returns the
		// subclass's value to Java through it.
		static Delegate cb_getViewModelClass;
		// Abstract, so each concrete managed subclass must supply the Java Class of its view
		// model; Java reaches this getter only through n_GetViewModelClass.
		protected abstract global::Java.Lang.Class ViewModelClass {
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get;
		}
	
		static Delegate cb_create_Landroid_os_Bundle_;
		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle? savedInstanceState)
		{
			// Each invoking member builds an id like this one from the Java method name and JNI
			// signature; _members looks up the method with it.
			const string __id = "create.(Landroid/os/Bundle;)V";
			try {
				// One JNI argument slot per Java parameter, kept on the stack; the pointer is why
				// the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle is passed as a null JNI reference, so Java receives null instead
				// of failing on the managed side.
				__args [0] = new JniArgumentValue (savedInstanceState == null ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				// For a managed subclass, Java.Interop calls this class's Java implementation
				// non-virtually, so an override that calls base.Create does not dispatch back into
				// itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the bundle wrapper alive until the Java call returns, so its handle,
				// already copied into the argument slot, is not released by a collection during
				// the call.
				GC.KeepAlive (savedInstanceState);
			}
		}
	
		// Delegate cache for the parental-control PIN callback.
		static Delegate cb_onConfirmParentalControlUnlock_Ljava_lang_String_;
		[Register ("onConfirmParentalControlUnlock", "(Ljava/lang/String;)V", "GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler")]
		public virtual unsafe void OnConfirmParentalControlUnlock (string pin)
		{
			const string __id = "onConfirmParentalControlUnlock.(Ljava/lang/String;)V";
			// Copies the managed string into a new Java string as a local reference.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The Java string is only needed for the duration of the call, so it is deleted
				// even when the invocation throws.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}
	
		// Delegate cache for the help action button callback.
		static Delegate cb_onHelpActionButtonClicked;
		[Register ("onHelpActionButtonClicked", "()V", "GetOnHelpActionButtonClickedHandler")]
		public virtual unsafe void OnHelpActionButtonClicked ()
		{
			const string __id = "onHelpActionButtonClicked.()V";
			// No arguments, so null is passed instead of an argument array; the same virtual or
			// non-virtual dispatch applies.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	
		// Delegate cache for the link action button callback.
		static Delegate cb_onLinkActionButtonClicked;
		[Register ("onLinkActionButtonClicked", "()V", "GetOnLinkActionButtonClickedHandler")]
		public virtual unsafe void OnLinkActionButtonClicked ()
		{
			const string __id = "onLinkActionButtonClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	
		// Delegate cache for the more-info click callback.
		static Delegate cb_onMoreInfoClicked;
		[Register ("onMoreInfoClicked", "()V", "GetOnMoreInfoClickedHandler")]
		public virtual unsafe void OnMoreInfoClicked ()
		{
			const string __id = "onMoreInfoClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	
		// Delegate cache for the parental-control cancel callback.
		static Delegate cb_onParentalControlCanceled;
		[Register ("onParentalControlCanceled", "()V", "GetOnParentalControlCanceledHandler")]
		public virtual unsafe void OnParentalControlCanceled ()
		{
			const string __id = "onParentalControlCanceled.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	
		// Delegate cache for the primary action button callback.
		static Delegate cb_onPrimaryActionButtonClicked;
		[Register ("onPrimaryActionButtonClicked", "()V", "GetOnPrimaryActionButtonClickedHandler")]
		public virtual unsafe void OnPrimaryActionButtonClicked ()
		{
			const string __id = "onPrimaryActionButtonClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	
		// Delegate cache for the secondary action button callback.
		static Delegate cb_onSecondaryActionButtonClicked;
		[Register ("onSecondaryActionButtonClicked", "()V", "GetOnSecondaryActionButtonClickedHandler")]
		public virtual unsafe void OnSecondaryActionButtonClicked ()
		{
			const string __id = "onSecondaryActionButtonClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	
		// Delegate cache for the parental unlock dialog callback.
		static Delegate cb_showParentalUnlockDialog;
		[Register ("showParentalUnlockDialog", "()V", "GetShowParentalUnlockDialogHandler")]
		public virtual unsafe void ShowParentalUnlockDialog ()
		{
			const string __id = "showParentalUnlockDialog.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	
		// Delegate cache for the observer-attaching callback; its Java type parameter C is erased,
		// so the LiveData and Observer appear here without it.
		static Delegate cb_attachObserverToLiveData_Landroidx_lifecycle_LifecycleOwner_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_;
		[Register ("attachObserverToLiveData", "(Landroidx/lifecycle/LifecycleOwner;Landroidx/lifecycle/LiveData;Landroidx/lifecycle/Observer;)V", "GetAttachObserverToLiveData_Landroidx_lifecycle_LifecycleOwner_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"C"})]
		protected virtual unsafe void AttachObserverToLiveData (global::AndroidX.Lifecycle.ILifecycleOwner lifecycleOwner, global::AndroidX.Lifecycle.LiveData liveData, global::AndroidX.Lifecycle.IObserver observer)
		{
			const string __id = "attachObserverToLiveData.(Landroidx/lifecycle/LifecycleOwner;Landroidx/lifecycle/LiveData;Landroidx/lifecycle/Observer;)V";
			try {
				// Three slots, in the same order as the JNI signature: owner, LiveData, observer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each interface or object argument is cast to Java.Lang.Object to get its handle,
				// and null becomes a null JNI reference.
				__args [0] = new JniArgumentValue ((lifecycleOwner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycleOwner).Handle);
				__args [1] = new JniArgumentValue ((liveData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) liveData).Handle);
				__args [2] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three wrappers are kept alive until the Java call has returned, because only
				// their raw handles were passed.
				GC.KeepAlive (lifecycleOwner);
				GC.KeepAlive (liveData);
				GC.KeepAlive (observer);
			}
		}
	
		// Delegate cache for the observer-detaching callback, the counterpart of
		// AttachObserverToLiveData with no lifecycle owner argument.
		static Delegate cb_detachObserverFromLiveData_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_;
		[Register ("detachObserverFromLiveData", "(Landroidx/lifecycle/LiveData;Landroidx/lifecycle/Observer;)V", "GetDetachObserverFromLiveData_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"C"})]
		protected virtual unsafe void DetachObserverFromLiveData (global::AndroidX.Lifecycle.LiveData liveData, global::AndroidX.Lifecycle.IObserver observer)
		{
			const string __id = "detachObserverFromLiveData.(Landroidx/lifecycle/LiveData;Landroidx/lifecycle/Observer;)V";
			try {
				// Two slots matching the signature order: LiveData first, then observer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((liveData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) liveData).Handle);
				__args [1] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (liveData);
				GC.KeepAlive (observer);
			}
		}
	
		// Delegate cache for the callback that hides the full-screen error.
		static Delegate cb_hideFullscreenError;
		[Register ("hideFullscreenError", "()V", "GetHideFullscreenErrorHandler")]
		protected virtual unsafe void HideFullscreenError ()
		{
			const string __id = "hideFullscreenError.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	
		// Delegate cache for the dialog error callback.
		static Delegate cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		[Register ("showDialogError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
		protected virtual unsafe void ShowDialogError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
		{
			const string __id = "showDialogError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// ErrorType is a Java object wrapper here, not a managed enum, so it is passed as
				// a reference and may be null.
				__args [0] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (errorType);
			}
		}
	
		// Delegate cache for the error view callback, which takes both the target view and the
		// error type.
		static Delegate cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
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
				GC.KeepAlive (informationView);
				GC.KeepAlive (errorType);
			}
		}
	
		// Delegate cache for the full-screen error callback.
		static Delegate cb_showFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		[Register ("showFullScreenError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetShowFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
		protected virtual unsafe void ShowFullScreenError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
		{
			const string __id = "showFullScreenError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (errorType);
			}
		}
	
		// Delegate cache for the parental-control dialog update callback.
		static Delegate cb_updateParentalControlDialog_Z;
		[Register ("updateParentalControlDialog", "(Z)V", "GetUpdateParentalControlDialog_ZHandler")]
		protected virtual unsafe void UpdateParentalControlDialog (bool unlocked)
		{
			const string __id = "updateParentalControlDialog.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A bool goes to JNI as a primitive boolean value, so no reference is made and no
			// try/finally or KeepAlive is needed.
			__args [0] = new JniArgumentValue (unlocked);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	
		// The Register attribute on InformationView names this method; the runtime calls it when
		// it registers natives for a Java subclass, and it returns one cached delegate for every
		// later request.
		static Delegate? GetGetInformationViewHandler ()
		{
			// Wrapping with JNINativeWrapper lets managed exceptions thrown in the callback be
			// handled by the runtime's JNI wrapper.
			if (cb_getInformationView == null)
				cb_getInformationView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetInformationView);
			return cb_getInformationView;
		}
	
		// Entry point Java calls for getInformationView on a managed subclass; it returns a local
		// reference that Java then owns.
		static IntPtr n_GetInformationView (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming "this" reference belongs to the JNI call frame;
			// the lookup finds the existing managed peer for this Java object.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calling the virtual property runs the subclass override; a null result becomes a
			// null JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.InformationView);
		}
	
		// Same lazy delegate cache pattern as GetGetInformationViewHandler, for the abstract
		// ViewModelClass getter.
		static Delegate? GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetViewModelClass);
			return cb_getViewModelClass;
		}
	
		// Lets Java read the view model Class supplied by the managed subclass.
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Class wrapper is returned as a new local reference for Java to own.
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
	
		// Handler getter named by the Register attribute on Create.
		static Delegate? GetCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_create_Landroid_os_Bundle_ == null)
				cb_create_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_Create_Landroid_os_Bundle_);
			return cb_create_Landroid_os_Bundle_;
		}
	
		// Java-to-managed path for create(Bundle): resolves the peer and bundle, then runs the
		// managed override.
		static void n_Create_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java bundle comes through as a null managed bundle, which matches the
			// nullable parameter.
			global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.Create (savedInstanceState);
		}
	
		// Handler getter for OnConfirmParentalControlUnlock.
		static Delegate? GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler ()
		{
			if (cb_onConfirmParentalControlUnlock_Ljava_lang_String_ == null)
				cb_onConfirmParentalControlUnlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_OnConfirmParentalControlUnlock_Ljava_lang_String_);
			return cb_onConfirmParentalControlUnlock_Ljava_lang_String_;
		}
	
		// Receives the PIN as a Java string reference that the JNI frame still owns.
		static void n_OnConfirmParentalControlUnlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without deleting the reference; a null
			// Java string becomes null.
			string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning, so a null PIN from Java reaches the
			// override as null.
			__this.OnConfirmParentalControlUnlock (pin!);
		}
	
		// Handler getter for OnHelpActionButtonClicked.
		static Delegate? GetOnHelpActionButtonClickedHandler ()
		{
			if (cb_onHelpActionButtonClicked == null)
				cb_onHelpActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V)n_OnHelpActionButtonClicked);
			return cb_onHelpActionButtonClicked;
		}
	
		// Java-to-managed path with no arguments besides the peer, as in the click and dialog
		// callbacks that follow.
		static void n_OnHelpActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHelpActionButtonClicked ();
		}
	
		// Handler getter for OnLinkActionButtonClicked.
		static Delegate? GetOnLinkActionButtonClickedHandler ()
		{
			if (cb_onLinkActionButtonClicked == null)
				cb_onLinkActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V)n_OnLinkActionButtonClicked);
			return cb_onLinkActionButtonClicked;
		}
	
		// Runs the managed OnLinkActionButtonClicked override for the Java object.
		static void n_OnLinkActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLinkActionButtonClicked ();
		}
	
		// Handler getter for OnMoreInfoClicked.
		static Delegate? GetOnMoreInfoClickedHandler ()
		{
			if (cb_onMoreInfoClicked == null)
				cb_onMoreInfoClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V)n_OnMoreInfoClicked);
			return cb_onMoreInfoClicked;
		}
	
		// Runs the managed OnMoreInfoClicked override for the Java object.
		static void n_OnMoreInfoClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMoreInfoClicked ();
		}
	
		// Handler getter for OnParentalControlCanceled.
		static Delegate? GetOnParentalControlCanceledHandler ()
		{
			if (cb_onParentalControlCanceled == null)
				cb_onParentalControlCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V)n_OnParentalControlCanceled);
			return cb_onParentalControlCanceled;
		}
	
		// Runs the managed OnParentalControlCanceled override for the Java object.
		static void n_OnParentalControlCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnParentalControlCanceled ();
		}
	
		// Handler getter for OnPrimaryActionButtonClicked.
		static Delegate? GetOnPrimaryActionButtonClickedHandler ()
		{
			if (cb_onPrimaryActionButtonClicked == null)
				cb_onPrimaryActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V)n_OnPrimaryActionButtonClicked);
			return cb_onPrimaryActionButtonClicked;
		}
	
		// Runs the managed OnPrimaryActionButtonClicked override for the Java object.
		static void n_OnPrimaryActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPrimaryActionButtonClicked ();
		}
	
		// Handler getter for OnSecondaryActionButtonClicked.
		static Delegate? GetOnSecondaryActionButtonClickedHandler ()
		{
			if (cb_onSecondaryActionButtonClicked == null)
				cb_onSecondaryActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V)n_OnSecondaryActionButtonClicked);
			return cb_onSecondaryActionButtonClicked;
		}
	
		// Runs the managed OnSecondaryActionButtonClicked override for the Java object.
		static void n_OnSecondaryActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSecondaryActionButtonClicked ();
		}
	
		// Handler getter for ShowParentalUnlockDialog.
		static Delegate? GetShowParentalUnlockDialogHandler ()
		{
			if (cb_showParentalUnlockDialog == null)
				cb_showParentalUnlockDialog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V)n_ShowParentalUnlockDialog);
			return cb_showParentalUnlockDialog;
		}
	
		// Runs the managed ShowParentalUnlockDialog override for the Java object.
		static void n_ShowParentalUnlockDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowParentalUnlockDialog ();
		}
	
		// Handler getter for AttachObserverToLiveData; the delegate type matches three reference
		// arguments and a void return.
		static Delegate? GetAttachObserverToLiveData_Landroidx_lifecycle_LifecycleOwner_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_Handler ()
		{
			if (cb_attachObserverToLiveData_Landroidx_lifecycle_LifecycleOwner_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_ == null)
				cb_attachObserverToLiveData_Landroidx_lifecycle_LifecycleOwner_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V)n_AttachObserverToLiveData_Landroidx_lifecycle_LifecycleOwner_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_);
			return cb_attachObserverToLiveData_Landroidx_lifecycle_LifecycleOwner_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_;
		}
	
		// Java-to-managed path for attachObserverToLiveData: each reference is wrapped without
		// taking ownership, then the override is called.
		static void n_AttachObserverToLiveData_Landroidx_lifecycle_LifecycleOwner_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lifecycleOwner, IntPtr native_liveData, IntPtr native_observer)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The interface type is resolved to a managed wrapper or peer that implements it; a
			// null reference yields null despite the !.
			global::AndroidX.Lifecycle.ILifecycleOwner? lifecycleOwner = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleOwner> (native_lifecycleOwner, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Lifecycle.LiveData? liveData = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (native_liveData, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Lifecycle.IObserver? observer = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.IObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
			// Arguments are passed in signature order; any of them may be null if Java passed
			// null.
			__this.AttachObserverToLiveData (lifecycleOwner!, liveData!, observer!);
		}
	
		// Handler getter for DetachObserverFromLiveData, with two reference arguments.
		static Delegate? GetDetachObserverFromLiveData_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_Handler ()
		{
			if (cb_detachObserverFromLiveData_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_ == null)
				cb_detachObserverFromLiveData_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V)n_DetachObserverFromLiveData_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_);
			return cb_detachObserverFromLiveData_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_;
		}
	
		// Java-to-managed path for detachObserverFromLiveData, wrapping both references without
		// taking ownership.
		static void n_DetachObserverFromLiveData_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_liveData, IntPtr native_observer)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Lifecycle.LiveData? liveData = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (native_liveData, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.Lifecycle.IObserver? observer = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.IObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
			// Arguments are passed in signature order, LiveData then observer, and may be null if
			// Java passed null.
			__this.DetachObserverFromLiveData (liveData!, observer!);
		}
	
		// Handler getter for HideFullscreenError.
		static Delegate? GetHideFullscreenErrorHandler ()
		{
			if (cb_hideFullscreenError == null)
				cb_hideFullscreenError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V)n_HideFullscreenError);
			return cb_hideFullscreenError;
		}
	
		// Runs the managed HideFullscreenError override for the Java object.
		static void n_HideFullscreenError (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideFullscreenError ();
		}
	
		// Handler getter for ShowDialogError.
		static Delegate? GetShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_ShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}
	
		// Wraps the incoming ErrorType reference and forwards it to the managed override.
		static void n_ShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowDialogError (errorType!);
		}
	
		// Handler getter for ShowErrorView, with two reference arguments.
		static Delegate? GetShowErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V)n_ShowErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}
	
		// Wraps the view and the error type, in signature order, and forwards both to the managed
		// override.
		static void n_ShowErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_informationView, IntPtr native_errorType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView? informationView = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView> (native_informationView, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowErrorView (informationView!, errorType!);
		}
	
		// Handler getter for ShowFullScreenError.
		static Delegate? GetShowFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_showFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_showFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_ShowFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_showFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}
	
		// Wraps the incoming ErrorType reference and forwards it to the full-screen error
		// override.
		static void n_ShowFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowFullScreenError (errorType!);
		}
	
		// Handler getter for UpdateParentalControlDialog; its delegate type takes a JNI boolean.
		static Delegate? GetUpdateParentalControlDialog_ZHandler ()
		{
			if (cb_updateParentalControlDialog_Z == null)
				cb_updateParentalControlDialog_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V)n_UpdateParentalControlDialog_Z);
			return cb_updateParentalControlDialog_Z;
		}
	
		// The boolean arrives as a value, so it needs no wrapping before it is passed on.
		static void n_UpdateParentalControlDialog_Z (IntPtr jnienv, IntPtr native__this, bool unlocked)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateParentalControlDialog (unlocked);
		}
	
		// Shared by every instance: it ties the Java class name to this managed type and resolves
		// every field and method id used above. Because it is static readonly, it exists before
		// any constructor or member runs.
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseFragmentViewModelFragment", typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment));
	}
}
