/*
 * Binds an abstract Java view model in both directions between Java and managed code. When Java
 * calls one of its seven abstract methods on an object implemented in managed code, the runtime
 * asks the `Get…Handler` method named in that member's `Register` attribute for a delegate. That
 * delegate is cached in a `cb_` field and wraps an `n_` method. The `n_` method finds the managed
 * peer for the Java `this`, converts the arguments, calls the abstract member and returns any
 * result as a new local JNI handle. `BottomNavigationViewModelInvoker` goes the other way: it is
 * the concrete type used to wrap a Java instance, and each override calls the Java method by name
 * and signature. Three of the methods return `LiveData`; the other four return nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/BottomNavigationViewModel", DoNotGenerateAcw=true)]
	public abstract class BottomNavigationViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel
	{
		/// <summary>
		/// One cached callback delegate per abstract method. Each stays null until its handler is
		/// first requested and is then reused for every instance.
		/// </summary>
		static Delegate cb_currentUserType;

		static Delegate cb_encryptedLineNumber;

		static Delegate cb_loadAdobeTrackingInformation;

		static Delegate cb_loadTabBarItems;

		static Delegate cb_logErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_;

		static Delegate cb_registerFirebaseTokenOnPNS;

		static Delegate cb_tabBarItems;

		/// <summary>
		/// The third `Register` argument names the static handler below. Renaming either the
		/// handler or this string breaks the link, and Java calls can no longer reach the managed
		/// override.
		/// </summary>
		[global::Android.Runtime.Register ("currentUserType", "()Landroidx/lifecycle/LiveData;", "GetCurrentUserTypeHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData CurrentUserType ();

		[global::Android.Runtime.Register ("encryptedLineNumber", "()Landroidx/lifecycle/LiveData;", "GetEncryptedLineNumberHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData EncryptedLineNumber ();

		[global::Android.Runtime.Register ("loadAdobeTrackingInformation", "()V", "GetLoadAdobeTrackingInformationHandler")]
		public abstract void LoadAdobeTrackingInformation ();

		[global::Android.Runtime.Register ("loadTabBarItems", "()V", "GetLoadTabBarItemsHandler")]
		public abstract void LoadTabBarItems ();

		[global::Android.Runtime.Register ("logErrorMessage", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetLogErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
		public abstract void LogErrorMessage (string errorMessage, global::Java.Lang.Throwable error);

		[global::Android.Runtime.Register ("registerFirebaseTokenOnPNS", "()V", "GetRegisterFirebaseTokenOnPNSHandler")]
		public abstract void RegisterFirebaseTokenOnPNS ();

		[global::Android.Runtime.Register ("tabBarItems", "()Landroidx/lifecycle/LiveData;", "GetTabBarItemsHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData TabBarItems ();

		/// <summary>
		/// Returns the JNI handle of the Java class, resolved through `_members`.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed to the abstract type; the invoker declares its own table so that its calls resolve
		/// against the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/BottomNavigationViewModel", typeof (BottomNavigationViewModel));

		/// <summary>
		/// Called by subclasses and by the invoker when wrapping an existing Java object;
		/// `transfer` decides who owns the handle.
		/// </summary>
		protected BottomNavigationViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BottomNavigationViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the peer already has a handle, for example when
			// Java constructed the object first.
			if (Handle != IntPtr.Zero)
				return;

			// The handle is set before the Java constructor finishes, so callbacks made during
			// construction can already find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards. The
		/// `_JniMarshal_PP_L` shape means it takes env and `this` pointers and returns a reference.
		/// </summary>
		static Delegate GetCurrentUserTypeHandler ()
		{
			if (cb_currentUserType == null)
				cb_currentUserType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CurrentUserType);
			return cb_currentUserType;
		}

		/// <summary>
		/// `DoNotTransfer` leaves ownership of `native__this` with the Java caller.
		/// `ToLocalJniHandle` turns the returned `LiveData` into a local reference that Java
		/// receives.
		/// </summary>
		static IntPtr n_CurrentUserType (IntPtr jnienv, IntPtr native__this)
		{
			BottomNavigationViewModel __this = global::Java.Lang.Object.GetObject<BottomNavigationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentUserType ());
		}

		/// <summary>
		/// Same lazy caching as the current-user-type handler, wrapping `n_EncryptedLineNumber`.
		/// </summary>
		static Delegate GetEncryptedLineNumberHandler ()
		{
			if (cb_encryptedLineNumber == null)
				cb_encryptedLineNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EncryptedLineNumber);
			return cb_encryptedLineNumber;
		}

		static IntPtr n_EncryptedLineNumber (IntPtr jnienv, IntPtr native__this)
		{
			BottomNavigationViewModel __this = global::Java.Lang.Object.GetObject<BottomNavigationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EncryptedLineNumber ());
		}

		/// <summary>
		/// The `_JniMarshal_PP_V` shape takes env and `this` and returns nothing, matching the
		/// "()V" signature.
		/// </summary>
		static Delegate GetLoadAdobeTrackingInformationHandler ()
		{
			if (cb_loadAdobeTrackingInformation == null)
				cb_loadAdobeTrackingInformation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadAdobeTrackingInformation);
			return cb_loadAdobeTrackingInformation;
		}

		/// <summary>
		/// Forwards the call to the managed override; there is no result to convert.
		/// </summary>
		static void n_LoadAdobeTrackingInformation (IntPtr jnienv, IntPtr native__this)
		{
			BottomNavigationViewModel __this = global::Java.Lang.Object.GetObject<BottomNavigationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadAdobeTrackingInformation ();
		}

		static Delegate GetLoadTabBarItemsHandler ()
		{
			if (cb_loadTabBarItems == null)
				cb_loadTabBarItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadTabBarItems);
			return cb_loadTabBarItems;
		}

		static void n_LoadTabBarItems (IntPtr jnienv, IntPtr native__this)
		{
			BottomNavigationViewModel __this = global::Java.Lang.Object.GetObject<BottomNavigationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadTabBarItems ();
		}

		/// <summary>
		/// `_JniMarshal_PPLL_V` adds two reference parameters, one for the message and one for the
		/// throwable.
		/// </summary>
		static Delegate GetLogErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_logErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_logErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LogErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_logErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Both arguments are borrowed from the Java caller (`DoNotTransfer`). The managed string
		/// is a copy, and the `Throwable` wrapper does not own the caller's reference.
		/// </summary>
		static void n_LogErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorMessage, IntPtr native_error)
		{
			BottomNavigationViewModel __this = global::Java.Lang.Object.GetObject<BottomNavigationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string errorMessage = JNIEnv.GetString (native_errorMessage, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable error = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.LogErrorMessage (errorMessage, error);
		}

		static Delegate GetRegisterFirebaseTokenOnPNSHandler ()
		{
			if (cb_registerFirebaseTokenOnPNS == null)
				cb_registerFirebaseTokenOnPNS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RegisterFirebaseTokenOnPNS);
			return cb_registerFirebaseTokenOnPNS;
		}

		/// <summary>
		/// Another no-argument, no-result callback forwarded unchanged to the managed override.
		/// </summary>
		static void n_RegisterFirebaseTokenOnPNS (IntPtr jnienv, IntPtr native__this)
		{
			BottomNavigationViewModel __this = global::Java.Lang.Object.GetObject<BottomNavigationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RegisterFirebaseTokenOnPNS ();
		}

		static Delegate GetTabBarItemsHandler ()
		{
			if (cb_tabBarItems == null)
				cb_tabBarItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_TabBarItems);
			return cb_tabBarItems;
		}

		/// <summary>
		/// Converts the `LiveData` of tab bar items to a local handle in the same way as the other
		/// `LiveData` callbacks.
		/// </summary>
		static IntPtr n_TabBarItems (IntPtr jnienv, IntPtr native__this)
		{
			BottomNavigationViewModel __this = global::Java.Lang.Object.GetObject<BottomNavigationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TabBarItems ());
		}

	}

	/// <summary>
	/// Registered under the same Java class name as the abstract type. The runtime uses this
	/// concrete class when it must wrap a Java instance whose managed type would otherwise be
	/// abstract.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/BottomNavigationViewModel", DoNotGenerateAcw=true)]
	internal class BottomNavigationViewModelInvoker : BottomNavigationViewModel {

		public BottomNavigationViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/BottomNavigationViewModel", typeof (BottomNavigationViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Only `ThresholdType` is overridden here; `ThresholdClass` comes from the abstract base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationViewModel']/method[@name='currentUserType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("currentUserType", "()Landroidx/lifecycle/LiveData;", "GetCurrentUserTypeHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData CurrentUserType ()
		{
			// Each override here dispatches virtually to whatever Java implementation the object
			// has. The returned local reference is handed to the managed wrapper through
			// `TransferLocalRef`.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("currentUserType.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationViewModel']/method[@name='encryptedLineNumber' and count(parameter)=0]"
		[global::Android.Runtime.Register ("encryptedLineNumber", "()Landroidx/lifecycle/LiveData;", "GetEncryptedLineNumberHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData EncryptedLineNumber ()
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("encryptedLineNumber.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationViewModel']/method[@name='loadAdobeTrackingInformation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadAdobeTrackingInformation", "()V", "GetLoadAdobeTrackingInformationHandler")]
		public override unsafe void LoadAdobeTrackingInformation ()
		{
			// The no-result overrides pass no arguments and only forward the call to Java.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("loadAdobeTrackingInformation.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationViewModel']/method[@name='loadTabBarItems' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadTabBarItems", "()V", "GetLoadTabBarItemsHandler")]
		public override unsafe void LoadTabBarItems ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("loadTabBarItems.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationViewModel']/method[@name='logErrorMessage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("logErrorMessage", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetLogErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
		public override unsafe void LogErrorMessage (string errorMessage, global::Java.Lang.Throwable error)
		{
			// The message becomes a new Java string, while `error` is passed by its existing
			// handle (zero for null).
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_errorMessage);
				__args [1] = new JniArgumentValue ((error == null) ? IntPtr.Zero : error.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("logErrorMessage.(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				// Deletes only the string made above, and keeps `error` alive until Java has
				// finished using its handle.
				JNIEnv.DeleteLocalRef (native_errorMessage);
				GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationViewModel']/method[@name='registerFirebaseTokenOnPNS' and count(parameter)=0]"
		[global::Android.Runtime.Register ("registerFirebaseTokenOnPNS", "()V", "GetRegisterFirebaseTokenOnPNSHandler")]
		public override unsafe void RegisterFirebaseTokenOnPNS ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("registerFirebaseTokenOnPNS.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationViewModel']/method[@name='tabBarItems' and count(parameter)=0]"
		[global::Android.Runtime.Register ("tabBarItems", "()Landroidx/lifecycle/LiveData;", "GetTabBarItemsHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData TabBarItems ()
		{
			// Same object-return path as `CurrentUserType`, for the tab bar items `LiveData`.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("tabBarItems.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
