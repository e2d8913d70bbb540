/*
 * Binds the Java class BaseApplication so managed code can subclass it as an Android Application
 * that is also a ViewModel factory and a global lifecycle listener. Its five abstract members are
 * registered with handler names. When Java calls one, the runtime asks the matching Get...Handler
 * for a cached delegate, and that delegate's n_ method finds the managed peer for the Java
 * this-pointer and calls the subclass override. The concrete members Instance, ForceUpdateShown,
 * IsAppInitialized and SetAppInitialized go the other way: they call Java through the shared
 * _members table by method name and signature. BaseApplicationInvoker is the concrete peer for a
 * Java instance that has no managed subclass, and it forwards each abstract call back to Java.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BaseApplication']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/BaseApplication", DoNotGenerateAcw=true)]
	public abstract class BaseApplication : global::Android.App.Application, global::AndroidX.Lifecycle.ViewModelProvider.IFactory, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListener {

		/// <summary>
		/// Each delegate is created by its Get...Handler on first request and then reused, so each
		/// callback is wrapped only once per process.
		/// </summary>
		static Delegate cb_isZenrotraEnabled;
		static Delegate cb_requestLogout;
		static Delegate cb_create_Ljava_lang_Class_;
		static Delegate cb_onAppMovedToBackground;
		static Delegate cb_onAppMovedToForeground;

		/// <summary>
		/// Java calls this through the registered handler, so a managed subclass's override answers
		/// the native module's isZenrotraEnabled query.
		/// </summary>
		public abstract bool IsZenrotraEnabled {
			[global::Android.Runtime.Register ("isZenrotraEnabled", "()Z", "GetIsZenrotraEnabledHandler")]
			get;
		}

		/// <summary>
		/// Java's requestLogout reaches the subclass override through n_RequestLogout below.
		/// </summary>
		[global::Android.Runtime.Register ("requestLogout", "()V", "GetRequestLogoutHandler")]
		public abstract void RequestLogout ();

		/// <summary>
		/// This is the ViewModelProvider.IFactory contract. Java passes the requested class, and
		/// the override's result goes back to Java as a local JNI reference made in
		/// n_Create_Ljava_lang_Class_.
		/// </summary>
		[global::Android.Runtime.Register ("create", "(Ljava/lang/Class;)Landroidx/lifecycle/ViewModel;", "GetCreate_Ljava_lang_Class_Handler")]
		public abstract global::Java.Lang.Object Create (global::Java.Lang.Class p0);

		/// <summary>
		/// This and OnAppMovedToForeground are the global lifecycle listener callbacks, dispatched
		/// from Java through n_OnAppMovedToBackground and n_OnAppMovedToForeground.
		/// </summary>
		[global::Android.Runtime.Register ("onAppMovedToBackground", "()V", "GetOnAppMovedToBackgroundHandler")]
		public abstract void OnAppMovedToBackground ();

		[global::Android.Runtime.Register ("onAppMovedToForeground", "()V", "GetOnAppMovedToForegroundHandler")]
		public abstract void OnAppMovedToForeground ();

		/// <summary>
		/// Gives the JNI class handle held by the shared _members table. The new modifier hides the
		/// base class's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This and ThresholdType report this binding's Java class handle and managed type to the
		/// base Java.Lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether this peer takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected BaseApplication (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// There is one members table per class, keyed by the JNI class name. Every call in this
		/// class resolves its Java method through this table using the "name.signature" string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/BaseApplication", typeof (BaseApplication));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BaseApplication']/constructor"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseApplication () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java has already created the object, for example when Android instantiates the
			// Application, the handle is set before this body runs and no second Java instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// Otherwise construction takes three steps. StartCreateInstance obtains a Java object
			// for GetType(), which may be a subclass. SetHandle attaches the returned local
			// reference and takes ownership of it. FinishCreateInstance then completes
			// construction with the "()V" constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The flag is held on the Java side. The getter and setter call the BaseApplication
		/// implementations of isForceUpdateShown and setForceUpdateShown nonvirtually.
		/// </summary>
		public unsafe bool ForceUpdateShown {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BaseApplication']/method[@name='isForceUpdateShown' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isForceUpdateShown", "()Z", "")]
			get {
				const string __id = "isForceUpdateShown.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BaseApplication']/method[@name='setForceUpdateShown' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setForceUpdateShown", "(Z)V", "")]
			set {
				const string __id = "setForceUpdateShown.(Z)V";
				// The single boolean argument is packed into a one-slot stack array in the JNI
				// argument layout.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Calls Java's static getInstance. TransferLocalRef hands the returned local reference to
		/// the managed wrapper, so nothing here deletes it.
		/// </summary>
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.BaseApplication Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BaseApplication']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lmobi/valrora/bellelin/pxtvui/BaseApplication;", "")]
			get {
				const string __id = "getInstance.()Lmobi/valrora/bellelin/pxtvui/BaseApplication;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.BaseApplication> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only for managed callers; only subclasses can change it, through the protected
		/// SetAppInitialized.
		/// </summary>
		public unsafe bool IsAppInitialized {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BaseApplication']/method[@name='isAppInitialized' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAppInitialized", "()Z", "")]
			get {
				const string __id = "isAppInitialized.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The runtime requests this handler by the name given in the Register attribute when it
		/// binds the Java method. The method is wrapped by JNINativeWrapper and cached in
		/// cb_isZenrotraEnabled.
		/// </summary>
		static Delegate GetIsZenrotraEnabledHandler ()
		{
			if (cb_isZenrotraEnabled == null)
				cb_isZenrotraEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsZenrotraEnabled);
			return cb_isZenrotraEnabled;
		}

		/// <summary>
		/// Entry point Java calls for isZenrotraEnabled; DoNotTransfer because the this-reference
		/// belongs to the calling Java frame.
		/// </summary>
		static bool n_IsZenrotraEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.BaseApplication __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.BaseApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsZenrotraEnabled;
		}

		/// <summary>
		/// Same lazy creation and caching as GetIsZenrotraEnabledHandler, here for requestLogout.
		/// </summary>
		static Delegate GetRequestLogoutHandler ()
		{
			if (cb_requestLogout == null)
				cb_requestLogout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestLogout);
			return cb_requestLogout;
		}

		static void n_RequestLogout (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking ownership of the caller's reference, then runs
			// the subclass's RequestLogout.
			global::Mobi.Valrora.Bellelin.Pxtvui.BaseApplication __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.BaseApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestLogout ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BaseApplication']/method[@name='setAppInitialized' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAppInitialized", "(Z)V", "")]
		protected unsafe void SetAppInitialized (bool _set___)
		{
			// Calls Java's setAppInitialized nonvirtually with the one boolean packed into a stack
			// array; IsAppInitialized reads the same Java state back.
			const string __id = "setAppInitialized.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_set___);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetCreate_Ljava_lang_Class_Handler ()
		{
			if (cb_create_Ljava_lang_Class_ == null)
				cb_create_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Create_Ljava_lang_Class_);
			return cb_create_Ljava_lang_Class_;
		}

		/// <summary>
		/// Java calls this for create(Class). Both incoming references belong to the Java caller,
		/// which is why each is wrapped with DoNotTransfer.
		/// </summary>
		static IntPtr n_Create_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.BaseApplication __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.BaseApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.Create (p0);
			// The managed result is handed back to Java as a new local reference in the calling
			// frame.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		static Delegate GetOnAppMovedToBackgroundHandler ()
		{
			if (cb_onAppMovedToBackground == null)
				cb_onAppMovedToBackground = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAppMovedToBackground);
			return cb_onAppMovedToBackground;
		}

		/// <summary>
		/// Finds the peer for the Java this-pointer and runs the subclass's background handler;
		/// n_OnAppMovedToForeground does the same for the foreground.
		/// </summary>
		static void n_OnAppMovedToBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.BaseApplication __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.BaseApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAppMovedToBackground ();
		}

		static Delegate GetOnAppMovedToForegroundHandler ()
		{
			if (cb_onAppMovedToForeground == null)
				cb_onAppMovedToForeground = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAppMovedToForeground);
			return cb_onAppMovedToForeground;
		}

		static void n_OnAppMovedToForeground (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.BaseApplication __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.BaseApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAppMovedToForeground ();
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BaseApplication.Companion']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/BaseApplication$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal new static IntPtr class_ref {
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

			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/BaseApplication$Companion", typeof (global::Mobi.Valrora.Bellelin.Pxtvui.BaseApplication.Companion));

			/// <summary>
			/// The Companion's getInstance is an instance method, so it is called through
			/// InstanceMethods on this Companion's own handle. The outer static Instance calls the
			/// static getInstance on BaseApplication instead.
			/// </summary>
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.BaseApplication Instance {
				// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='BaseApplication.Companion']/method[@name='getInstance' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getInstance", "()Lmobi/valrora/bellelin/pxtvui/BaseApplication;", "")]
				get {
					const string __id = "getInstance.()Lmobi/valrora/bellelin/pxtvui/BaseApplication;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.BaseApplication> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

		}

	}

	/// <summary>
	/// Concrete peer for a Java BaseApplication that reaches managed code with no managed subclass
	/// to wrap it. Every abstract member is answered by calling the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/BaseApplication", DoNotGenerateAcw=true)]
	internal class BaseApplicationInvoker : BaseApplication {

		public BaseApplicationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// This separate members table, keyed to the same Java class, serves the invoke calls
		/// below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/BaseApplication", typeof (BaseApplicationInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool IsZenrotraEnabled {
			[global::Android.Runtime.Register ("isZenrotraEnabled", "()Z", "GetIsZenrotraEnabledHandler")]
			get {
				const string __id = "isZenrotraEnabled.()Z";
				// InvokeAbstractBooleanMethod calls the Java method virtually, so whatever
				// implementation the Java object has runs.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		[global::Android.Runtime.Register ("requestLogout", "()V", "GetRequestLogoutHandler")]
		public override unsafe void RequestLogout ()
		{
			const string __id = "requestLogout.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("create", "(Ljava/lang/Class;)Landroidx/lifecycle/ViewModel;", "GetCreate_Ljava_lang_Class_Handler")]
		public override unsafe global::Java.Lang.Object Create (global::Java.Lang.Class p0)
		{
			const string __id = "create.(Ljava/lang/Class;)Landroidx/lifecycle/ViewModel;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null class is passed as a zero handle. GC.KeepAlive in the finally block keeps
				// p0's peer, and so its handle, alive until the Java call returns.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned local reference passes to the managed wrapper and is not deleted
				// here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("onAppMovedToBackground", "()V", "GetOnAppMovedToBackgroundHandler")]
		public override unsafe void OnAppMovedToBackground ()
		{
			const string __id = "onAppMovedToBackground.()V";
			// Forwards to Java's onAppMovedToBackground virtually; there are no arguments, so null
			// is passed for the argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("onAppMovedToForeground", "()V", "GetOnAppMovedToForegroundHandler")]
		public override unsafe void OnAppMovedToForeground ()
		{
			const string __id = "onAppMovedToForeground.()V";
			// Same forwarding as OnAppMovedToBackground, for onAppMovedToForeground.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
