/*
 * Exposes a Java fragment class to managed code as the abstract peer type BaseViewModelFragment,
 * plus an invoker subclass that the runtime can instantiate to wrap a Java object of this class.
 * Calls from C# go out through _members, which resolves each Java method from a
 * name-plus-JNI-signature string and invokes it either nonvirtually (the fixed Java body) or
 * virtually (so overrides run). Calls from Java into the overridable methods come back through
 * static n_ callbacks. Each callback's delegate is built lazily by the Get...Handler method named
 * in the method's Register attribute, and the callback finds the managed peer for the Java handle
 * and calls the C# method. The invoker fills in the abstract members by forwarding them to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseViewModelFragment']"
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseViewModelFragment", DoNotGenerateAcw=true)]
	public abstract class BaseViewModelFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog.IParentalUnlockDialogCallback, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView.IInformationViewListener
	{
		/// <summary>
		/// Cached delegate for the Java-to-managed path of hideFullscreenError. It is null until
		/// GetHideFullscreenErrorHandler first runs, then reused for every later request.
		/// </summary>
		static Delegate? cb_hideFullscreenError;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on HideFullscreenError names this method as its handler, and the
		/// runtime calls it when binding the Java method to managed code. The null check is not
		/// locked, so concurrent first calls may each build a delegate and the last write wins;
		/// both wrap the same callback.
		/// </summary>
		static Delegate GetHideFullscreenErrorHandler ()
		{
			if (cb_hideFullscreenError is null)
				cb_hideFullscreenError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideFullscreenError);
			return cb_hideFullscreenError;
		}

		/// <summary>
		/// Java enters here when hideFullscreenError is dispatched on an object whose managed class
		/// overrides it. The receiver is looked up with DoNotTransfer because Java still owns that
		/// reference, and the call below is virtual, so the C# override runs.
		/// </summary>
		static void n_HideFullscreenError (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideFullscreenError ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for hideNetworkError; same lazy pattern as cb_hideFullscreenError, but
		/// for a method taking one ErrorType argument.
		/// </summary>
		static Delegate? cb_hideNetworkError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
#pragma warning disable 0169
		static Delegate GetHideNetworkError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_hideNetworkError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ is null)
				cb_hideNetworkError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HideNetworkError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_hideNetworkError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		/// <summary>
		/// Both the receiver and the ErrorType reference become managed peers before
		/// HideNetworkError is called; neither reference is taken over, since Java still owns them.
		/// </summary>
		static void n_HideNetworkError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument arrives as a zero pointer and GetObject yields null for it, so
			// errorType can reach HideNetworkError as null despite the ! operator.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer)!;
			__this.HideNetworkError (errorType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the help-button callback, filled by GetOnHelpActionButtonClickedHandler.
		/// </summary>
		static Delegate? cb_onHelpActionButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnHelpActionButtonClickedHandler ()
		{
			if (cb_onHelpActionButtonClicked is null)
				cb_onHelpActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHelpActionButtonClicked);
			return cb_onHelpActionButtonClicked;
		}

		/// <summary>
		/// Reached from Java for onHelpActionButtonClicked; same steps as n_HideFullscreenError,
		/// with no argument to convert.
		/// </summary>
		static void n_OnHelpActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHelpActionButtonClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the link-button callback, filled on first request.
		/// </summary>
		static Delegate? cb_onLinkActionButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnLinkActionButtonClickedHandler ()
		{
			if (cb_onLinkActionButtonClicked is null)
				cb_onLinkActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLinkActionButtonClicked);
			return cb_onLinkActionButtonClicked;
		}

		/// <summary>
		/// Reached from Java for onLinkActionButtonClicked when a managed override exists; resolves
		/// the receiver and calls it.
		/// </summary>
		static void n_OnLinkActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLinkActionButtonClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the primary-button callback.
		/// </summary>
		static Delegate? cb_onPrimaryActionButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnPrimaryActionButtonClickedHandler ()
		{
			if (cb_onPrimaryActionButtonClicked is null)
				cb_onPrimaryActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPrimaryActionButtonClicked);
			return cb_onPrimaryActionButtonClicked;
		}

		/// <summary>
		/// Reached from Java for onPrimaryActionButtonClicked; forwards to the virtual C# method.
		/// </summary>
		static void n_OnPrimaryActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPrimaryActionButtonClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the secondary-button callback.
		/// </summary>
		static Delegate? cb_onSecondaryActionButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnSecondaryActionButtonClickedHandler ()
		{
			if (cb_onSecondaryActionButtonClicked is null)
				cb_onSecondaryActionButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSecondaryActionButtonClicked);
			return cb_onSecondaryActionButtonClicked;
		}

		/// <summary>
		/// Reached from Java for onSecondaryActionButtonClicked; forwards to the virtual C# method.
		/// </summary>
		static void n_OnSecondaryActionButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSecondaryActionButtonClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the showErrorView callback, which takes one ErrorType argument.
		/// </summary>
		static Delegate? cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
#pragma warning disable 0169
		static Delegate GetShowErrorView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ is null)
				cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowErrorView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		/// <summary>
		/// Same conversion as n_HideNetworkError: receiver and ErrorType become managed peers, and
		/// errorType may be null.
		/// </summary>
		static void n_ShowErrorView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowErrorView (errorType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the parental-unlock confirmation callback, whose Java parameter is a String.
		/// </summary>
		static Delegate? cb_onConfirmParentalControlUnlock_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler ()
		{
			if (cb_onConfirmParentalControlUnlock_Ljava_lang_String_ is null)
				cb_onConfirmParentalControlUnlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConfirmParentalControlUnlock_Ljava_lang_String_);
			return cb_onConfirmParentalControlUnlock_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.GetString turns the Java String into a managed string (null for a null
		/// reference); DoNotTransfer leaves the local reference for Java to release.
		/// </summary>
		static void n_OnConfirmParentalControlUnlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// OnConfirmParentalControlUnlock is abstract here, so this reaches a C# subclass
			// implementation or BaseViewModelFragmentInvoker, which sends the call back to Java.
			__this.OnConfirmParentalControlUnlock (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the more-info callback.
		/// </summary>
		static Delegate? cb_onMoreInfoClicked;
#pragma warning disable 0169
		static Delegate GetOnMoreInfoClickedHandler ()
		{
			if (cb_onMoreInfoClicked is null)
				cb_onMoreInfoClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMoreInfoClicked);
			return cb_onMoreInfoClicked;
		}

		/// <summary>
		/// Reached from Java for onMoreInfoClicked; the target method is abstract, so a subclass
		/// supplies the body.
		/// </summary>
		static void n_OnMoreInfoClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMoreInfoClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the parental-control cancel callback.
		/// </summary>
		static Delegate? cb_onParentalControlCanceled;
#pragma warning disable 0169
		static Delegate GetOnParentalControlCanceledHandler ()
		{
			if (cb_onParentalControlCanceled is null)
				cb_onParentalControlCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnParentalControlCanceled);
			return cb_onParentalControlCanceled;
		}

		/// <summary>
		/// Reached from Java for onParentalControlCanceled; like n_OnMoreInfoClicked it calls an
		/// abstract method.
		/// </summary>
		static void n_OnParentalControlCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnParentalControlCanceled ();
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI handle of this Java class, read from _members. The new modifier hides the base
		/// type's class_ref so code referring to it from this type gets this class, not the base
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Links the Java class name to this managed type; every outgoing call below looks up its
		/// method through this object using the __id string of name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseViewModelFragment", typeof (BaseViewModelFragment));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and the runtime needs a managed peer for its
		/// handle; transfer states whether this wrapper takes ownership of that reference.
		/// </summary>
		protected BaseViewModelFragment (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each read calls the Java getter again through a nonvirtual call, so a Java subclass
		/// override of the getter is bypassed. TransferLocalRef makes the returned wrapper own the
		/// local reference, and the result may be null.
		/// </summary>
		protected unsafe global::AndroidX.Lifecycle.IObserver? FullScreenErrorObserver {
			[global::Android.Runtime.RegisterAttribute ("getFullScreenErrorObserver", "()Landroidx/lifecycle/Observer;", "")]
			get {
				const string __id = "getFullScreenErrorObserver.()Landroidx/lifecycle/Observer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.IObserver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as FullScreenErrorObserver: a fresh nonvirtual Java call on every read,
		/// with the local reference handed to the wrapper.
		/// </summary>
		protected unsafe global::AndroidX.Lifecycle.IObserver? HideFullScreenErrorObserver {
			[global::Android.Runtime.RegisterAttribute ("getHideFullScreenErrorObserver", "()Landroidx/lifecycle/Observer;", "")]
			get {
				const string __id = "getHideFullScreenErrorObserver.()Landroidx/lifecycle/Observer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.IObserver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the Java-side FullScreenInformationView through a nonvirtual getter; null when
		/// Java returns null.
		/// </summary>
		protected unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView? InformationView {
			[global::Android.Runtime.RegisterAttribute ("getInformationView", "()Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;", "")]
			get {
				const string __id = "getInformationView.()Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Used when C# code creates the fragment. The base call starts with no Java object; if a
		/// handle is already set, the object is being built for an existing Java instance, and the
		/// early return avoids creating a second one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe BaseViewModelFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a C# subclass get its own Java class instead of the base
				// one. SetHandle must run between the two steps so that a callback into managed
				// code during the Java constructor can find this object.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Each argument's Handle goes into a three-slot stack array, and a null argument becomes a
		/// null Java reference. The call is nonvirtual, so the Java body of this class runs even if
		/// a Java subclass overrides it.
		/// </summary>
		[Register ("attachObserverToLiveData", "(Landroidx/lifecycle/LifecycleOwner;Landroidx/lifecycle/LiveData;Landroidx/lifecycle/Observer;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"C"})]
		protected unsafe void AttachObserverToLiveData (global::AndroidX.Lifecycle.ILifecycleOwner? lifecycleOwner, global::AndroidX.Lifecycle.LiveData? liveData, global::AndroidX.Lifecycle.IObserver? observer)
		{
			const string __id = "attachObserverToLiveData.(Landroidx/lifecycle/LifecycleOwner;Landroidx/lifecycle/LiveData;Landroidx/lifecycle/Observer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((lifecycleOwner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycleOwner).Handle);
				__args [1] = new JniArgumentValue ((liveData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) liveData).Handle);
				__args [2] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps the managed wrappers reachable until the Java call returns, so
				// the garbage collector cannot finalize them and release their handles while Java
				// may still use them.
				GC.KeepAlive (lifecycleOwner);
				GC.KeepAlive (liveData);
				GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Two-argument counterpart of AttachObserverToLiveData with the same null handling and
		/// nonvirtual call; it takes no lifecycle owner.
		/// </summary>
		[Register ("detachObserverFromLiveData", "(Landroidx/lifecycle/LiveData;Landroidx/lifecycle/Observer;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"C"})]
		protected unsafe void DetachObserverFromLiveData (global::AndroidX.Lifecycle.LiveData? liveData, global::AndroidX.Lifecycle.IObserver? observer)
		{
			const string __id = "detachObserverFromLiveData.(Landroidx/lifecycle/LiveData;Landroidx/lifecycle/Observer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((liveData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) liveData).Handle);
				__args [1] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (liveData);
				GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Nonvirtual call with one ErrorType argument; a null errorType is sent as a null Java
		/// reference, and the finally block keeps the wrapper alive for the duration of the call.
		/// </summary>
		[Register ("hideFullScreenErrorByErrorType", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
		protected unsafe void HideFullScreenErrorByErrorType (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType)
		{
			const string __id = "hideFullScreenErrorByErrorType.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (errorType);
			}
		}

		/// <summary>
		/// Virtual in both directions: a C# override replaces this body and is reached from Java
		/// through GetHideFullscreenErrorHandler. When it is not overridden,
		/// InvokeVirtualVoidMethod runs the Java implementation.
		/// </summary>
		[Register ("hideFullscreenError", "()V", "GetHideFullscreenErrorHandler")]
		protected virtual unsafe void HideFullscreenError ()
		{
			const string __id = "hideFullscreenError.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Overridable like HideFullscreenError; Java calls reach a C# override through
		/// n_HideNetworkError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_.
		/// </summary>
		[Register ("hideNetworkError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetHideNetworkError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
		protected virtual unsafe void HideNetworkError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType)
		{
			const string __id = "hideNetworkError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (errorType);
			}
		}

		/// <summary>
		/// Public because it implements a listener member of
		/// FullScreenInformationView.IInformationViewListener; virtual so a subclass can replace
		/// it, and Java click dispatch reaches that override.
		/// </summary>
		[Register ("onHelpActionButtonClicked", "()V", "GetOnHelpActionButtonClickedHandler")]
		public virtual unsafe void OnHelpActionButtonClicked ()
		{
			const string __id = "onHelpActionButtonClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Overridable listener member; without an override the Java body runs.
		/// </summary>
		[Register ("onLinkActionButtonClicked", "()V", "GetOnLinkActionButtonClickedHandler")]
		public virtual unsafe void OnLinkActionButtonClicked ()
		{
			const string __id = "onLinkActionButtonClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Overridable listener member; Java calls route to a C# override through
		/// n_OnPrimaryActionButtonClicked.
		/// </summary>
		[Register ("onPrimaryActionButtonClicked", "()V", "GetOnPrimaryActionButtonClickedHandler")]
		public virtual unsafe void OnPrimaryActionButtonClicked ()
		{
			const string __id = "onPrimaryActionButtonClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Overridable listener member; Java calls route to a C# override through
		/// n_OnSecondaryActionButtonClicked.
		/// </summary>
		[Register ("onSecondaryActionButtonClicked", "()V", "GetOnSecondaryActionButtonClickedHandler")]
		public virtual unsafe void OnSecondaryActionButtonClicked ()
		{
			const string __id = "onSecondaryActionButtonClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Nonvirtual, unlike ShowErrorView, so subclasses cannot replace it and the Java body
		/// always runs.
		/// </summary>
		[Register ("showDialogError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
		protected unsafe void ShowDialogError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType)
		{
			const string __id = "showDialogError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (errorType);
			}
		}

		/// <summary>
		/// Virtual and registered with a handler, so a C# override receives Java calls to
		/// showErrorView as well as managed ones.
		/// </summary>
		[Register ("showErrorView", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetShowErrorView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
		protected virtual unsafe void ShowErrorView (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType)
		{
			const string __id = "showErrorView.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (errorType);
			}
		}

		/// <summary>
		/// Nonvirtual call with the same argument handling as ShowDialogError.
		/// </summary>
		[Register ("showFullScreenError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
		protected unsafe void ShowFullScreenError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType? errorType)
		{
			const string __id = "showFullScreenError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (errorType);
			}
		}

		/// <summary>
		/// Public and nonvirtual with no arguments, so there is nothing to convert or keep alive.
		/// </summary>
		[Register ("showParentalUnlockDialog", "()V", "")]
		public unsafe void ShowParentalUnlockDialog ()
		{
			const string __id = "showParentalUnlockDialog.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The bool is passed as a JNI boolean (signature Z); no managed object is involved, so
		/// there is no try/finally or KeepAlive.
		/// </summary>
		[Register ("updateParentalControlDialog", "(Z)V", "")]
		protected unsafe void UpdateParentalControlDialog (bool unlocked)
		{
			const string __id = "updateParentalControlDialog.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (unlocked);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Required by ParentalUnlockDialog.IParentalUnlockDialogCallback and left abstract: a C#
		/// subclass must implement it, and Java reaches that implementation through the registered
		/// handler.
		/// </summary>
		[Register ("onConfirmParentalControlUnlock", "(Ljava/lang/String;)V", "GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler")]
		public abstract void OnConfirmParentalControlUnlock (string? p0);

		/// <summary>
		/// Abstract listener member; the invoker supplies a body that calls Java.
		/// </summary>
		[Register ("onMoreInfoClicked", "()V", "GetOnMoreInfoClickedHandler")]
		public abstract void OnMoreInfoClicked ();

		/// <summary>
		/// Abstract dialog-callback member; the invoker supplies a body that calls Java.
		/// </summary>
		[Register ("onParentalControlCanceled", "()V", "GetOnParentalControlCanceledHandler")]
		public abstract void OnParentalControlCanceled ();
	}

	/// <summary>
	/// Concrete type the runtime can create to wrap a Java object of this abstract class when there
	/// is no managed subclass for it; it implements the abstract members by calling Java.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseViewModelFragment", DoNotGenerateAcw=true)]
	internal class BaseViewModelFragmentInvoker : BaseViewModelFragment {
		public BaseViewModelFragmentInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// A separate _members whose managed type is the invoker, sharing the Java class name with
		/// the base type's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseViewModelFragment", typeof (BaseViewModelFragmentInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// NewString creates a Java string local reference from p0 (zero when p0 is null). The
		/// finally block deletes it even if the call throws, so repeated calls do not fill the JNI
		/// local reference table.
		/// </summary>
		[Register ("onConfirmParentalControlUnlock", "(Ljava/lang/String;)V", "GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler")]
		public override unsafe void OnConfirmParentalControlUnlock (string? p0)
		{
			const string __id = "onConfirmParentalControlUnlock.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Abstract invocation always dispatches virtually on the Java object, since there
				// is no managed body to fall back to.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards onMoreInfoClicked to whatever the Java object's class implements.
		/// </summary>
		[Register ("onMoreInfoClicked", "()V", "GetOnMoreInfoClickedHandler")]
		public override unsafe void OnMoreInfoClicked ()
		{
			const string __id = "onMoreInfoClicked.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwards onParentalControlCanceled to the Java implementation.
		/// </summary>
		[Register ("onParentalControlCanceled", "()V", "GetOnParentalControlCanceledHandler")]
		public override unsafe void OnParentalControlCanceled ()
		{
			const string __id = "onParentalControlCanceled.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Overrides the base member by asking Java. TransferLocalRef gives the returned wrapper
		/// ownership, and the ! assumes Java never returns null here.
		/// </summary>
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// A primitive boolean result is returned directly, with no wrapper or reference to
		/// release.
		/// </summary>
		protected override unsafe bool HasTrackingEnabled {
			[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				const string __id = "hasTrackingEnabled.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}


		/// <summary>
		/// Overrides Create from the base type by calling Java's create. A null savedInstanceState
		/// is passed as a null reference, and KeepAlive holds the Bundle wrapper until the call
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle? savedInstanceState)
		{
			const string __id = "create.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (savedInstanceState);
			}
		}

	}
}
