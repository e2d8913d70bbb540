/*
 * Lets C# call a Java abstract view-model class and lets C# subclasses override its methods. Calls
 * made from C# look up the Java method by "name.signature" in `_members` and invoke it. Calls made
 * from Java into a C# override come in through the static `n_` methods. Each `Register` attribute
 * names a `Get...Handler` method that creates its delegate once and caches it in a static field.
 * The `n_` methods find the managed object for the Java `this` without taking ownership, convert
 * arguments, call the virtual member and return any object as a new local handle.
 * `LoginViewModelInvoker` wraps Java instances that have no C# subclass and supplies the abstract
 * method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/login/LoginViewModel", DoNotGenerateAcw=true)]
	public abstract class LoginViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel
	{
		/// <summary>
		/// Stays null until Java first asks for this handler. After that it keeps the delegate, so
		/// the marshalling wrapper is built only once.
		/// </summary>
		static Delegate cb_getLoginFlowState;
#pragma warning disable 0169
		static Delegate GetGetLoginFlowStateHandler ()
		{
			// Creates the wrapped delegate on the first request and returns the same instance
			// afterwards.
			if (cb_getLoginFlowState == null)
				cb_getLoginFlowState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoginFlowState);
			return cb_getLoginFlowState;
		}

		/// <summary>
		/// Java calls this when a C# subclass overrides `getLoginFlowState`. `DoNotTransfer` is
		/// used because the caller still owns the `this` reference. `ToLocalJniHandle` returns a
		/// new local reference for Java to own, and a null property value becomes a Java null.
		/// </summary>
		static IntPtr n_GetLoginFlowState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoginFlowState);
		}
#pragma warning restore 0169

		static Delegate cb_getMutableLoginFlowState;
#pragma warning disable 0169
		static Delegate GetGetMutableLoginFlowStateHandler ()
		{
			if (cb_getMutableLoginFlowState == null)
				cb_getMutableLoginFlowState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMutableLoginFlowState);
			return cb_getMutableLoginFlowState;
		}

		/// <summary>
		/// Same pattern as `n_GetLoginFlowState`, for the protected mutable getter.
		/// </summary>
		static IntPtr n_GetMutableLoginFlowState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MutableLoginFlowState);
		}
#pragma warning restore 0169

		static Delegate cb_authenticationUrl;
#pragma warning disable 0169
		static Delegate GetAuthenticationUrlHandler ()
		{
			if (cb_authenticationUrl == null)
				cb_authenticationUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AuthenticationUrl);
			return cb_authenticationUrl;
		}

		/// <summary>
		/// Forwards to a C# override of `AuthenticationUrl` and returns its `LiveData` as a fresh
		/// local handle.
		/// </summary>
		static IntPtr n_AuthenticationUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AuthenticationUrl ());
		}
#pragma warning restore 0169

		static Delegate cb_cancelLoginFlow;
#pragma warning disable 0169
		static Delegate GetCancelLoginFlowHandler ()
		{
			if (cb_cancelLoginFlow == null)
				cb_cancelLoginFlow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelLoginFlow);
			return cb_cancelLoginFlow;
		}

		/// <summary>
		/// Void callback, so there is nothing to convert back for Java.
		/// </summary>
		static void n_CancelLoginFlow (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelLoginFlow ();
		}
#pragma warning restore 0169

		static Delegate cb_errorText;
#pragma warning disable 0169
		static Delegate GetErrorTextHandler ()
		{
			if (cb_errorText == null)
				cb_errorText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ErrorText);
			return cb_errorText;
		}

		/// <summary>
		/// Forwards to a C# override of `ErrorText`. A null result reaches Java as null.
		/// </summary>
		static IntPtr n_ErrorText (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ErrorText ());
		}
#pragma warning restore 0169

		static Delegate cb_onAuthorizationCodeReceived_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAuthorizationCodeReceived_Ljava_lang_String_Handler ()
		{
			if (cb_onAuthorizationCodeReceived_Ljava_lang_String_ == null)
				cb_onAuthorizationCodeReceived_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAuthorizationCodeReceived_Ljava_lang_String_);
			return cb_onAuthorizationCodeReceived_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string stays owned by the caller (`DoNotTransfer`). `GetString` gives a managed
		/// copy, or null for a Java null.
		/// </summary>
		static void n_OnAuthorizationCodeReceived_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAuthorizationCodeReceived (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onWebViewResponseReceived_Z;
#pragma warning disable 0169
		static Delegate GetOnWebViewResponseReceived_ZHandler ()
		{
			if (cb_onWebViewResponseReceived_Z == null)
				cb_onWebViewResponseReceived_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnWebViewResponseReceived_Z);
			return cb_onWebViewResponseReceived_Z;
		}

		/// <summary>
		/// A JNI boolean marshals directly to `bool`, so this method needs no conversion or
		/// cleanup.
		/// </summary>
		static void n_OnWebViewResponseReceived_Z (IntPtr jnienv, IntPtr native__this, bool response)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWebViewResponseReceived (response);
		}
#pragma warning restore 0169

		static Delegate cb_reloadUrl;
#pragma warning disable 0169
		static Delegate GetReloadUrlHandler ()
		{
			if (cb_reloadUrl == null)
				cb_reloadUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReloadUrl);
			return cb_reloadUrl;
		}

		/// <summary>
		/// Forwards to a C# override of `ReloadUrl` and returns its `LiveData` as a fresh local
		/// handle.
		/// </summary>
		static IntPtr n_ReloadUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReloadUrl ());
		}
#pragma warning restore 0169

		static Delegate cb_start_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStart_Ljava_lang_String_Handler ()
		{
			if (cb_start_Ljava_lang_String_ == null)
				cb_start_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_lang_String_);
			return cb_start_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java URL argument to a managed string without taking ownership of it, then
		/// calls the C# `Start` override.
		/// </summary>
		static void n_Start_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authenticationUrl)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string authenticationUrl = JNIEnv.GetString (native_authenticationUrl, JniHandleOwnership.DoNotTransfer);
			__this.Start (authenticationUrl);
		}
#pragma warning restore 0169

		static Delegate cb_startLoginFlow;
#pragma warning disable 0169
		static Delegate GetStartLoginFlowHandler ()
		{
			if (cb_startLoginFlow == null)
				cb_startLoginFlow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartLoginFlow);
			return cb_startLoginFlow;
		}

		/// <summary>
		/// Entry point for a C# override of `startLoginFlow`. It takes no arguments and returns
		/// nothing.
		/// </summary>
		static void n_StartLoginFlow (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartLoginFlow ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Handle of the Java class. It hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base peer that this type's Java class and managed type are the dispatch
		/// threshold for calls made through it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. Subclasses and `LoginViewModelInvoker` use this
		/// constructor when Java hands over a handle.
		/// </summary>
		protected LoginViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every instance call below resolves its Java method in this table by "name.signature", so
		/// the class path must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/login/LoginViewModel", typeof (LoginViewModel));

		public virtual unsafe global::AndroidX.Lifecycle.LiveData LoginFlowState {
			[global::Android.Runtime.Register ("getLoginFlowState", "()Landroidx/lifecycle/LiveData;", "GetGetLoginFlowStateHandler")]
			get {
				const string __id = "getLoginFlowState.()Landroidx/lifecycle/LiveData;";
				// Makes a virtual Java call, so a Java subclass's override runs if there is one.
				// `TransferLocalRef` makes the returned wrapper own, and later free, the local
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Protected, so only subclasses read this `MutableLiveData`. Outside callers get
		/// `LoginFlowState`, which is typed as read-only `LiveData`.
		/// </summary>
		protected virtual unsafe global::AndroidX.Lifecycle.MutableLiveData MutableLoginFlowState {
			[global::Android.Runtime.Register ("getMutableLoginFlowState", "()Landroidx/lifecycle/MutableLiveData;", "GetGetMutableLoginFlowStateHandler")]
			get {
				const string __id = "getMutableLoginFlowState.()Landroidx/lifecycle/MutableLiveData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("authenticationUrl", "()Landroidx/lifecycle/LiveData;", "GetAuthenticationUrlHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData AuthenticationUrl ()
		{
			const string __id = "authenticationUrl.()Landroidx/lifecycle/LiveData;";
			// Passes null arguments because the Java method takes none. The returned `LiveData`
			// belongs to the wrapper.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("cancelLoginFlow", "()V", "GetCancelLoginFlowHandler")]
		public virtual unsafe void CancelLoginFlow ()
		{
			const string __id = "cancelLoginFlow.()V";
			// Calls a void Java method with no arguments, so nothing needs marshalling either way.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("errorText", "()Landroidx/lifecycle/LiveData;", "GetErrorTextHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData ErrorText ()
		{
			const string __id = "errorText.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Every concrete C# subclass must implement this. Java instances with no C# subclass reach
		/// it through `LoginViewModelInvoker`.
		/// </summary>
		[global::Android.Runtime.Register ("onAuthorizationCodeReceived", "(Ljava/lang/String;)V", "GetOnAuthorizationCodeReceived_Ljava_lang_String_Handler")]
		public abstract void OnAuthorizationCodeReceived (string p0);

		[global::Android.Runtime.Register ("onWebViewResponseReceived", "(Z)V", "GetOnWebViewResponseReceived_ZHandler")]
		public virtual unsafe void OnWebViewResponseReceived (bool response)
		{
			const string __id = "onWebViewResponseReceived.(Z)V";
			// One stack slot carries the boolean as a JNI boolean value. No reference is created,
			// so nothing has to be freed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (response);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("reloadUrl", "()Landroidx/lifecycle/LiveData;", "GetReloadUrlHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData ReloadUrl ()
		{
			const string __id = "reloadUrl.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("start", "(Ljava/lang/String;)V", "GetStart_Ljava_lang_String_Handler")]
		public virtual unsafe void Start (string authenticationUrl)
		{
			const string __id = "start.(Ljava/lang/String;)V";
			// The Java copy of the URL is a local reference. `finally` deletes it whether or not
			// the Java `start` throws, and a null URL is sent to Java as null.
			IntPtr native_authenticationUrl = JNIEnv.NewString (authenticationUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_authenticationUrl);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_authenticationUrl);
			}
		}

		[global::Android.Runtime.Register ("startLoginFlow", "()V", "GetStartLoginFlowHandler")]
		public virtual unsafe void StartLoginFlow ()
		{
			const string __id = "startLoginFlow.()V";
			// Runs the Java `startLoginFlow` through virtual dispatch, so an override in a
			// subclass handles it.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LoginViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// `Handle` is already set when this managed object is being attached to a Java object
			// that exists. Creating a second Java object here would leave one wrapper tied to two
			// Java objects.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// `GetType()` makes the Java class chosen match the runtime C# subclass, not
			// `LoginViewModel`. The handle must be set before `FinishCreateInstance` runs the Java
			// constructor on `this`.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}

	/// <summary>
	/// Concrete wrapper registered under the same Java class name. It is used when a Java object of
	/// this class, or of a Java-only subclass, needs a managed wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/login/LoginViewModel", DoNotGenerateAcw=true)]
	internal class LoginViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginViewModel {

		public LoginViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed to the invoker type, so its `ThresholdType` reports the invoker rather than
		/// `LoginViewModel`.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/login/LoginViewModel", typeof (LoginViewModelInvoker));

		[global::Android.Runtime.Register ("onAuthorizationCodeReceived", "(Ljava/lang/String;)V", "GetOnAuthorizationCodeReceived_Ljava_lang_String_Handler")]
		public override unsafe void OnAuthorizationCodeReceived (string p0)
		{
			const string __id = "onAuthorizationCodeReceived.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Abstract dispatch always runs the Java object's own implementation, since the
				// abstract method has no base body to call. `finally` frees the string reference
				// even if the call throws.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
