/*
 * Wraps a Java fragment class so that C# code can call its methods and managed subclasses can
 * override them. Calls made from C# go through the static _members table, which finds each Java
 * method or field by a name-and-signature string. Calls made from Java arrive at the static n_
 * methods, which look up the managed object for the Java instance and call its matching virtual
 * member, so an override in a subclass runs. The runtime gets each n_ method from a Get...Handler
 * method, which builds the delegate once and keeps it in a cb_ field. The members cover the view
 * model field and class, error views and dialogs, LiveData observers and the parental unlock
 * dialog callbacks.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseActivityViewModelFragment", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends mobi.valrora.bellelin.pxtvui.ui.base.viewmodel.BaseViewModel"})]
	public abstract class BaseActivityViewModelFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog.IParentalUnlockDialogCallback {
		// Each cb_ field holds the delegate for one n_ method. It stays null until its
		// Get...Handler method is first asked for it, and from then on the static field keeps the
		// delegate reachable for as long as Java may call through it.
		static Delegate cb_getInformationView;
		static Delegate cb_getViewModelClass;
		static Delegate cb_create_Landroid_os_Bundle_;
		static Delegate cb_onConfirmParentalControlUnlock_Ljava_lang_String_;
		static Delegate cb_onHelpActionButtonClicked;
		static Delegate cb_onLinkActionButtonClicked;
		static Delegate cb_onMoreInfoClicked;
		static Delegate cb_onParentalControlCanceled;
		static Delegate cb_onPrimaryActionButtonClicked;
		static Delegate cb_onSecondaryActionButtonClicked;
		static Delegate cb_showParentalUnlockDialog;
		static Delegate cb_attachObserverToLiveData_Landroidx_lifecycle_LifecycleOwner_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_;
		static Delegate cb_detachObserverFromLiveData_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_;
		static Delegate cb_hideFullscreenError;
		static Delegate cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		static Delegate cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		static Delegate cb_showFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		static Delegate cb_updateParentalControlDialog_Z;

		// Abstract, so every concrete subclass must supply the class object. Java code reaches it
		// through getViewModelClass, which the runtime routes to n_GetViewModelClass and from
		// there to the override.
		protected abstract global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/field[@name='viewModel']"
		[Register ("viewModel")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel ViewModel {
			// Reads the Java instance field viewModel by name and type descriptor on every access;
			// no managed copy is cached, so a value the Java side writes is seen at once. The read
			// yields a local reference, which GetObject takes over through TransferLocalRef, so
			// the caller has nothing to release.
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel> (_members.InstanceFields.GetObjectValue ("viewModel.Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// ToLocalJniHandle makes a new local reference for the value. This setter owns
				// that reference and must free it, which is why the write sits in a try/finally.
				global::System.IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The write uses the same name-and-descriptor key as the getter, so the two
					// always address the same Java field.
					_members.InstanceFields.SetValue ("viewModel.Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;", this, new JniObjectReference (local_value));
				} finally {
					// Freeing the local reference in finally runs even if SetValue throws. The
					// Java field already holds the object at that point, so freeing this temporary
					// reference does not clear the field.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Java class reference for this type, taken from _members. The `new` modifier hides the
		// base class member of the same name, so code asking this type gets this class and not the
		// base one.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Hands _members to the base Java.Lang.Object machinery, so every lookup done on behalf of
		// this object uses this class's Java type.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Reports this class's Java class handle to the base object code, which compares it with
		// the instance's actual type when it dispatches calls.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// The managed counterpart of ThresholdClass. Both come from the same _members, so they
		// always describe the same class.
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used when a wrapper is made for a Java object that already exists. The handle and its
		// ownership go straight to the base class, and no new Java object is created.
		protected BaseActivityViewModelFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/constructor[@name='BaseActivityViewModelFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseActivityViewModelFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given no handle, so a non-zero Handle here means the
			// runtime has already bound this wrapper to a Java object. Creating a second Java
			// instance would leave two Java objects for one wrapper, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is allocated for the runtime type from GetType(), so a managed
			// subclass gets its matching Java class and not this abstract one. The "()V" signature
			// here must match the one passed to FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the new local reference and becomes bound to the Java
			// object before the Java constructor runs. Any call the constructor makes back into
			// managed code can therefore already find this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above. Calling it
			// before SetHandle would leave the callbacks described above without a managed peer to
			// reach.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Returns the delegate the runtime binds to Java's getInformationView. The runtime finds
		// this method because its name is the third argument of the Register attribute on
		// InformationView.
		static Delegate GetGetInformationViewHandler ()
		{
			// The delegate is created only on the first request and the cached one is returned
			// afterwards. The cast chooses a delegate type with the same shape as
			// n_GetInformationView: the env and this pointers in, one object reference out.
			if (cb_getInformationView == null)
				cb_getInformationView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInformationView);
			return cb_getInformationView;
		}

		// Runs when Java calls getInformationView on an object whose class is a managed subclass.
		static IntPtr n_GetInformationView (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming this reference belongs to the Java caller and
			// must not be freed here.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so an override runs, and returns its value as a new
			// local reference for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.InformationView);
		}

		protected virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView InformationView {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='getInformationView' and count(parameter)=0]"
			[Register ("getInformationView", "()Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;", "GetGetInformationViewHandler")]
			get {
				// Calls Java getInformationView by name and signature and wraps the returned local
				// reference, which the wrapper then owns through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInformationView.()Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Supplies the delegate for getViewModelClass in the same cached way as the other
		// handlers.
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		// Runs when Java asks for the view model class. It resolves the peer without taking
		// ownership of the reference.
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the abstract ViewModelClass, so the subclass override always supplies the
			// value, and returns it to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}

		// Supplies the delegate for create(Bundle). The cast chooses a shape with one reference
		// argument and no result, matching n_Create_Landroid_os_Bundle_.
		static Delegate GetCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_create_Landroid_os_Bundle_ == null)
				cb_create_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Create_Landroid_os_Bundle_);
			return cb_create_Landroid_os_Bundle_;
		}

		// Runs when Java calls create on a managed subclass.
		static void n_Create_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bundle reference belongs to the Java caller, so it is wrapped with
			// DoNotTransfer. The managed override then receives it as savedInstanceState.
			global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual Create, so a subclass override receives the call.
			__this.Create (savedInstanceState);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle savedInstanceState)
		{
			// Builds a one-slot argument array on the stack for the single Bundle parameter. The
			// array needs no freeing and lives only until the method returns.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Bundle is sent as IntPtr.Zero, which Java receives as null. Any other
				// Bundle is sent as its existing handle, with no new reference created.
				__args [0] = new global::Java.Interop.JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("create.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Keeps the Bundle wrapper reachable until the Java call has returned. Without
				// this, the wrapper could be collected and its handle freed while Java is still
				// using it.
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

		// Supplies the delegate for the parental unlock confirmation, which belongs to the
		// IParentalUnlockDialogCallback interface this class implements.
		static Delegate GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler ()
		{
			if (cb_onConfirmParentalControlUnlock_Ljava_lang_String_ == null)
				cb_onConfirmParentalControlUnlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConfirmParentalControlUnlock_Ljava_lang_String_);
			return cb_onConfirmParentalControlUnlock_Ljava_lang_String_;
		}

		// Runs when Java calls onConfirmParentalControlUnlock.
		static void n_OnConfirmParentalControlUnlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The Java reference stays with the
			// caller (DoNotTransfer), so it is not freed here.
			string pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			// Passes the pin to the virtual method, so an override receives it.
			__this.OnConfirmParentalControlUnlock (pin);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='onConfirmParentalControlUnlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onConfirmParentalControlUnlock", "(Ljava/lang/String;)V", "GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler")]
		public virtual unsafe void OnConfirmParentalControlUnlock (string pin)
		{
			// Makes a Java string and a new local reference for pin. This method owns that
			// reference until the finally block frees it.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_pin);
				// The argument slot holds the string reference made above, in the same position as
				// the Java String parameter.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onConfirmParentalControlUnlock.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the string's local reference even if the Java call throws. Repeated calls
				// therefore do not pile up local references.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}

		// Supplies the delegate for the help action button callback. Like the other no-argument
		// callbacks below, it uses the shape with only the env and this pointers and no result.
		static Delegate GetOnHelpActionButtonClickedHandler ()
		{
			if (cb_onHelpActionButtonClicked == null)
				cb_onHelpActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHelpActionButtonClicked);
			return cb_onHelpActionButtonClicked;
		}

		// Runs when Java reports a help button click. It resolves the peer and dispatches to the
		// virtual method.
		static void n_OnHelpActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHelpActionButtonClicked ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='onHelpActionButtonClicked' and count(parameter)=0]"
		[Register ("onHelpActionButtonClicked", "()V", "GetOnHelpActionButtonClickedHandler")]
		public virtual unsafe void OnHelpActionButtonClicked ()
		{
			// With no arguments, the call needs no argument array, no KeepAlive and no
			// try/finally.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHelpActionButtonClicked.()V", this, null);
		}

		// Supplies the delegate for the link action button callback.
		static Delegate GetOnLinkActionButtonClickedHandler ()
		{
			if (cb_onLinkActionButtonClicked == null)
				cb_onLinkActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLinkActionButtonClicked);
			return cb_onLinkActionButtonClicked;
		}

		// Java-side entry for a link button click. It forwards to the virtual method so that
		// subclasses can handle it.
		static void n_OnLinkActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLinkActionButtonClicked ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='onLinkActionButtonClicked' and count(parameter)=0]"
		[Register ("onLinkActionButtonClicked", "()V", "GetOnLinkActionButtonClickedHandler")]
		public virtual unsafe void OnLinkActionButtonClicked ()
		{
			// Invokes the Java onLinkActionButtonClicked, using the same no-argument pattern as
			// the help button.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onLinkActionButtonClicked.()V", this, null);
		}

		// Supplies the delegate for the more-info callback.
		static Delegate GetOnMoreInfoClickedHandler ()
		{
			if (cb_onMoreInfoClicked == null)
				cb_onMoreInfoClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMoreInfoClicked);
			return cb_onMoreInfoClicked;
		}

		// Runs when Java calls onMoreInfoClicked. The peer is looked up without taking ownership
		// of the reference.
		static void n_OnMoreInfoClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMoreInfoClicked ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='onMoreInfoClicked' and count(parameter)=0]"
		[Register ("onMoreInfoClicked", "()V", "GetOnMoreInfoClickedHandler")]
		public virtual unsafe void OnMoreInfoClicked ()
		{
			// Sends the click to the Java method by name and signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onMoreInfoClicked.()V", this, null);
		}

		// Supplies the delegate for the parental control cancel callback, the second callback the
		// unlock dialog can use besides confirmation.
		static Delegate GetOnParentalControlCanceledHandler ()
		{
			if (cb_onParentalControlCanceled == null)
				cb_onParentalControlCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnParentalControlCanceled);
			return cb_onParentalControlCanceled;
		}

		// Runs when Java reports that the parental dialog was cancelled.
		static void n_OnParentalControlCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnParentalControlCanceled ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='onParentalControlCanceled' and count(parameter)=0]"
		[Register ("onParentalControlCanceled", "()V", "GetOnParentalControlCanceledHandler")]
		public virtual unsafe void OnParentalControlCanceled ()
		{
			// Calls the Java onParentalControlCanceled.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onParentalControlCanceled.()V", this, null);
		}

		// Supplies the delegate for the primary action button callback.
		static Delegate GetOnPrimaryActionButtonClickedHandler ()
		{
			if (cb_onPrimaryActionButtonClicked == null)
				cb_onPrimaryActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPrimaryActionButtonClicked);
			return cb_onPrimaryActionButtonClicked;
		}

		// Java-side entry for the primary button. It dispatches virtually to the managed method.
		static void n_OnPrimaryActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPrimaryActionButtonClicked ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='onPrimaryActionButtonClicked' and count(parameter)=0]"
		[Register ("onPrimaryActionButtonClicked", "()V", "GetOnPrimaryActionButtonClickedHandler")]
		public virtual unsafe void OnPrimaryActionButtonClicked ()
		{
			// Invokes the Java onPrimaryActionButtonClicked.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPrimaryActionButtonClicked.()V", this, null);
		}

		// Supplies the delegate for the secondary action button callback.
		static Delegate GetOnSecondaryActionButtonClickedHandler ()
		{
			if (cb_onSecondaryActionButtonClicked == null)
				cb_onSecondaryActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSecondaryActionButtonClicked);
			return cb_onSecondaryActionButtonClicked;
		}

		// Java-side entry for the secondary button, handled the same way as the primary one.
		static void n_OnSecondaryActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSecondaryActionButtonClicked ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='onSecondaryActionButtonClicked' and count(parameter)=0]"
		[Register ("onSecondaryActionButtonClicked", "()V", "GetOnSecondaryActionButtonClickedHandler")]
		public virtual unsafe void OnSecondaryActionButtonClicked ()
		{
			// Invokes the Java onSecondaryActionButtonClicked.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSecondaryActionButtonClicked.()V", this, null);
		}

		// Supplies the delegate for showParentalUnlockDialog.
		static Delegate GetShowParentalUnlockDialogHandler ()
		{
			if (cb_showParentalUnlockDialog == null)
				cb_showParentalUnlockDialog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowParentalUnlockDialog);
			return cb_showParentalUnlockDialog;
		}

		// Runs when Java asks to show the parental unlock dialog. The outcome arrives later
		// through OnConfirmParentalControlUnlock or OnParentalControlCanceled.
		static void n_ShowParentalUnlockDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowParentalUnlockDialog ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='showParentalUnlockDialog' and count(parameter)=0]"
		[Register ("showParentalUnlockDialog", "()V", "GetShowParentalUnlockDialogHandler")]
		public virtual unsafe void ShowParentalUnlockDialog ()
		{
			// Calls the Java showParentalUnlockDialog.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showParentalUnlockDialog.()V", this, null);
		}

		// Supplies the delegate for attachObserverToLiveData. The cast chooses a shape with three
		// reference arguments and no result.
		static Delegate GetAttachObserverToLiveData_Landroidx_lifecycle_LifecycleOwner_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_Handler ()
		{
			if (cb_attachObserverToLiveData_Landroidx_lifecycle_LifecycleOwner_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_ == null)
				cb_attachObserverToLiveData_Landroidx_lifecycle_LifecycleOwner_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AttachObserverToLiveData_Landroidx_lifecycle_LifecycleOwner_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_);
			return cb_attachObserverToLiveData_Landroidx_lifecycle_LifecycleOwner_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_;
		}

		// Runs when Java calls attachObserverToLiveData. It converts all three references without
		// taking ownership, then calls the virtual method.
		static void n_AttachObserverToLiveData_Landroidx_lifecycle_LifecycleOwner_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lifecycleOwner, IntPtr native_liveData, IntPtr native_observer)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The lifecycle owner is typed as an interface, so GetObject returns an interface
			// wrapper for whatever Java class implements it.
			global::AndroidX.Lifecycle.ILifecycleOwner lifecycleOwner = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleOwner> (native_lifecycleOwner, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Lifecycle.LiveData liveData = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (native_liveData, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Lifecycle.IObserver observer = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.IObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			// Arguments are passed on in the same order as the Java signature: owner, LiveData,
			// observer.
			__this.AttachObserverToLiveData (lifecycleOwner, liveData, observer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='attachObserverToLiveData' and count(parameter)=3 and parameter[1][@type='androidx.lifecycle.LifecycleOwner'] and parameter[2][@type='androidx.lifecycle.LiveData'] and parameter[3][@type='androidx.lifecycle.Observer']]"
		[Register ("attachObserverToLiveData", "(Landroidx/lifecycle/LifecycleOwner;Landroidx/lifecycle/LiveData;Landroidx/lifecycle/Observer;)V", "GetAttachObserverToLiveData_Landroidx_lifecycle_LifecycleOwner_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"C"})]
		protected virtual unsafe void AttachObserverToLiveData (global::AndroidX.Lifecycle.ILifecycleOwner lifecycleOwner, global::AndroidX.Lifecycle.LiveData liveData, global::AndroidX.Lifecycle.IObserver observer)
		{
			// The Java method is generic in one type parameter, which this signature drops. The
			// LiveData and observer are therefore untyped here, and matching them is left to the
			// caller.
			try {
				// Three slots, filled below in the order the Java signature declares its
				// parameters. Changing the order would hand Java arguments of the wrong type.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((lifecycleOwner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycleOwner).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((liveData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) liveData).Handle);
				// Each null argument becomes IntPtr.Zero, which Java receives as null.
				__args [2] = new global::Java.Interop.JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("attachObserverToLiveData.(Landroidx/lifecycle/LifecycleOwner;Landroidx/lifecycle/LiveData;Landroidx/lifecycle/Observer;)V", this, __args);
			} finally {
				// Keeps all three wrappers reachable until Java returns, so none of their handles
				// can be freed during the call.
				global::System.GC.KeepAlive (lifecycleOwner);
				global::System.GC.KeepAlive (liveData);
				global::System.GC.KeepAlive (observer);
			}
		}

		// Supplies the delegate for detachObserverFromLiveData, which has two reference arguments.
		static Delegate GetDetachObserverFromLiveData_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_Handler ()
		{
			if (cb_detachObserverFromLiveData_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_ == null)
				cb_detachObserverFromLiveData_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DetachObserverFromLiveData_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_);
			return cb_detachObserverFromLiveData_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_;
		}

		// Runs when Java calls detachObserverFromLiveData. It mirrors the attach path without the
		// lifecycle owner.
		static void n_DetachObserverFromLiveData_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_liveData, IntPtr native_observer)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Lifecycle.LiveData liveData = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (native_liveData, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Lifecycle.IObserver observer = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.IObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			// Passes LiveData first and observer second, the same order as the Java signature.
			__this.DetachObserverFromLiveData (liveData, observer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='detachObserverFromLiveData' and count(parameter)=2 and parameter[1][@type='androidx.lifecycle.LiveData'] and parameter[2][@type='androidx.lifecycle.Observer']]"
		[Register ("detachObserverFromLiveData", "(Landroidx/lifecycle/LiveData;Landroidx/lifecycle/Observer;)V", "GetDetachObserverFromLiveData_Landroidx_lifecycle_LiveData_Landroidx_lifecycle_Observer_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"C"})]
		protected virtual unsafe void DetachObserverFromLiveData (global::AndroidX.Lifecycle.LiveData liveData, global::AndroidX.Lifecycle.IObserver observer)
		{
			// The two-slot array follows the Java order (LiveData, observer). It takes the same
			// generic-free view as the attach method.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((liveData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) liveData).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("detachObserverFromLiveData.(Landroidx/lifecycle/LiveData;Landroidx/lifecycle/Observer;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the Java call has finished.
				global::System.GC.KeepAlive (liveData);
				global::System.GC.KeepAlive (observer);
			}
		}

		// Supplies the delegate for hideFullscreenError.
		static Delegate GetHideFullscreenErrorHandler ()
		{
			if (cb_hideFullscreenError == null)
				cb_hideFullscreenError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideFullscreenError);
			return cb_hideFullscreenError;
		}

		// Runs when Java calls hideFullscreenError. The peer is found with DoNotTransfer.
		static void n_HideFullscreenError (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideFullscreenError ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='hideFullscreenError' and count(parameter)=0]"
		[Register ("hideFullscreenError", "()V", "GetHideFullscreenErrorHandler")]
		protected virtual unsafe void HideFullscreenError ()
		{
			// Calls the Java hideFullscreenError, which takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("hideFullscreenError.()V", this, null);
		}

		// Supplies the delegate for showDialogError, which has a single ErrorType reference
		// argument.
		static Delegate GetShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		// Runs when Java asks for an error dialog.
		static void n_ShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ErrorType is a Java object type, so it arrives as a reference and is wrapped without
			// taking ownership.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer);
			__this.ShowDialogError (errorType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='showDialogError' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[Register ("showDialogError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
		protected virtual unsafe void ShowDialogError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
		{
			// A one-slot array carries the ErrorType handle. A null error type is sent to Java as
			// null.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showDialogError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", this, __args);
			} finally {
				// Keeps the ErrorType wrapper alive until the Java call returns.
				global::System.GC.KeepAlive (errorType);
			}
		}

		// Supplies the delegate for showErrorView, which takes a view and an error type.
		static Delegate GetShowErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ShowErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		// Runs when Java calls showErrorView. Both references are wrapped with DoNotTransfer.
		static void n_ShowErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_informationView, IntPtr native_errorType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view arrives explicitly here rather than being read from InformationView, so the
			// caller chooses which view shows the error.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView informationView = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView> (native_informationView, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer);
			__this.ShowErrorView (informationView, errorType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='showErrorView' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.views.FullScreenInformationView'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[Register ("showErrorView", "(Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetShowErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
		protected virtual unsafe void ShowErrorView (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView informationView, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
		{
			// The two slots follow the Java order: view first, then error type.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((informationView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) informationView).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showErrorView.(Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until Java is done with their handles.
				global::System.GC.KeepAlive (informationView);
				global::System.GC.KeepAlive (errorType);
			}
		}

		// Supplies the delegate for showFullScreenError.
		static Delegate GetShowFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_showFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_showFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_showFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		// Runs when Java calls showFullScreenError. It wraps the error type and dispatches to the
		// virtual method.
		static void n_ShowFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer);
			__this.ShowFullScreenError (errorType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='showFullScreenError' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[Register ("showFullScreenError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetShowFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
		protected virtual unsafe void ShowFullScreenError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
		{
			// A single slot holds the error type handle, with null sent to Java as null.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showFullScreenError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", this, __args);
			} finally {
				// Keeps the error type wrapper reachable until the call has returned.
				global::System.GC.KeepAlive (errorType);
			}
		}

		// Supplies the delegate for updateParentalControlDialog. The cast chooses a shape whose
		// last argument is a Java boolean and that returns nothing.
		static Delegate GetUpdateParentalControlDialog_ZHandler ()
		{
			if (cb_updateParentalControlDialog_Z == null)
				cb_updateParentalControlDialog_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_UpdateParentalControlDialog_Z);
			return cb_updateParentalControlDialog_Z;
		}

		// The boolean arrives as a plain value, not as a reference, so there is nothing to convert
		// or release.
		static void n_UpdateParentalControlDialog_Z (IntPtr jnienv, IntPtr native__this, bool unlocked)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateParentalControlDialog (unlocked);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='updateParentalControlDialog' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("updateParentalControlDialog", "(Z)V", "GetUpdateParentalControlDialog_ZHandler")]
		protected virtual unsafe void UpdateParentalControlDialog (bool unlocked)
		{
			// A boolean carries no JNI reference, so unlike the reference-taking methods this one
			// needs no KeepAlive and no try/finally.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (unlocked);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateParentalControlDialog.(Z)V", this, __args);
		}

		// One table shared by every instance. It pairs the Java class path with this managed type
		// and serves all the method calls, field accesses and handle lookups above. Its class path
		// must match the one in the class's Register attribute.
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseActivityViewModelFragment", typeof (BaseActivityViewModelFragment));
	}
}
