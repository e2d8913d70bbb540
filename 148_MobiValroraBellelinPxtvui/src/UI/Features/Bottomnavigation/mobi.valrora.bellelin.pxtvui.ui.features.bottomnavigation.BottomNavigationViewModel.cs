/*
 * Connects an abstract Java view-model class to C# in both directions. When Java calls one of the
 * registered methods on an object whose behaviour comes from a C# subclass, the runtime asks the
 * matching Get...Handler for a delegate. That handler builds the delegate once and caches it in a
 * static field; the delegate runs an n_ method that finds the managed instance and calls the
 * abstract member. When Java hands over an instance that has no C# subclass,
 * BottomNavigationViewModelInvoker wraps it and forwards each member back to Java by method name
 * and JNI signature. The two types register the same Java class name, but each keeps its own
 * JniPeerMembers table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']"
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/BottomNavigationViewModel", DoNotGenerateAcw=true)]
	public abstract class BottomNavigationViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel
	{
		/// <summary>
		/// Cached delegate for the Java-to-C# getCurrentUserType call. It is static, so all
		/// instances share it, and it stays null until the runtime first asks
		/// GetGetCurrentUserTypeHandler for it.
		/// </summary>
		static Delegate? cb_getCurrentUserType;
#pragma warning disable 0169
		/// <summary>
		/// Named in the third Register argument on CurrentUserType, which is how the runtime finds
		/// it; renaming it without updating that string breaks the binding of the Java method.
		/// Builds the delegate on the first request and returns the cached one after that.
		/// </summary>
		static Delegate GetGetCurrentUserTypeHandler ()
		{
			if (cb_getCurrentUserType is null)
				cb_getCurrentUserType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentUserType);
			return cb_getCurrentUserType;
		}

		/// <summary>
		/// Entry point for Java calls to getCurrentUserType on a managed subclass. jnienv and
		/// native__this are raw JNI pointers owned by the Java caller.
		/// </summary>
		static IntPtr n_GetCurrentUserType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the Java caller, so the managed
			// side neither deletes nor keeps that reference. The lookup returns the managed peer
			// bound to that Java object.
			BottomNavigationViewModel __this = global::Java.Lang.Object.GetObject<BottomNavigationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the subclass's override and hands Java a fresh local reference to the LiveData
			// as the JNI return value.
			return JNIEnv.ToLocalJniHandle (__this.CurrentUserType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']/method[@name='getCurrentUserType' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData CurrentUserType {
			// The descriptor ()Landroidx/lifecycle/LiveData; must match the Java getter's
			// signature for the runtime to link this property to the Java method.
			[global::Android.Runtime.Register ("getCurrentUserType", "()Landroidx/lifecycle/LiveData;", "GetGetCurrentUserTypeHandler")] get;
		}

		/// <summary>
		/// Cached delegate for Java calls to getEncryptedLineNumber. It follows the same lazy,
		/// shared pattern as cb_getCurrentUserType.
		/// </summary>
		static Delegate? cb_getEncryptedLineNumber;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on EncryptedLineNumber, and builds its
		/// delegate only on the first request.
		/// </summary>
		static Delegate GetGetEncryptedLineNumberHandler ()
		{
			if (cb_getEncryptedLineNumber is null)
				cb_getEncryptedLineNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptedLineNumber);
			return cb_getEncryptedLineNumber;
		}

		/// <summary>
		/// Looks up the managed peer without taking ownership of the caller's reference, then
		/// returns a new local reference to the override's LiveData.
		/// </summary>
		static IntPtr n_GetEncryptedLineNumber (IntPtr jnienv, IntPtr native__this)
		{
			BottomNavigationViewModel __this = global::Java.Lang.Object.GetObject<BottomNavigationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EncryptedLineNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']/method[@name='getEncryptedLineNumber' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData EncryptedLineNumber {
			// The third argument must keep naming GetGetEncryptedLineNumberHandler for Java calls
			// to reach the C# override.
			[global::Android.Runtime.Register ("getEncryptedLineNumber", "()Landroidx/lifecycle/LiveData;", "GetGetEncryptedLineNumberHandler")] get;
		}

		/// <summary>
		/// Cached delegate for Java calls to getTabBarItems, shared across all instances.
		/// </summary>
		static Delegate? cb_getTabBarItems;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on TabBarItems.
		/// </summary>
		static Delegate GetGetTabBarItemsHandler ()
		{
			if (cb_getTabBarItems is null)
				cb_getTabBarItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTabBarItems);
			return cb_getTabBarItems;
		}

		/// <summary>
		/// Same path as the other getters: it resolves the peer with DoNotTransfer, reads the
		/// abstract property and returns a new local reference.
		/// </summary>
		static IntPtr n_GetTabBarItems (IntPtr jnienv, IntPtr native__this)
		{
			BottomNavigationViewModel __this = global::Java.Lang.Object.GetObject<BottomNavigationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TabBarItems);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']/method[@name='getTabBarItems' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData TabBarItems {
			// Links the Java getter getTabBarItems to this abstract property through its handler
			// name.
			[global::Android.Runtime.Register ("getTabBarItems", "()Landroidx/lifecycle/LiveData;", "GetGetTabBarItemsHandler")] get;
		}

		/// <summary>
		/// Cached delegate for the void, parameterless Java method loadAdobeTrackingInformation.
		/// </summary>
		static Delegate? cb_loadAdobeTrackingInformation;
#pragma warning disable 0169
		/// <summary>
		/// Uses Action&lt;IntPtr, IntPtr&gt; rather than Func because the Java signature ()V
		/// returns nothing.
		/// </summary>
		static Delegate GetLoadAdobeTrackingInformationHandler ()
		{
			if (cb_loadAdobeTrackingInformation is null)
				cb_loadAdobeTrackingInformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadAdobeTrackingInformation);
			return cb_loadAdobeTrackingInformation;
		}

		/// <summary>
		/// Resolves the managed peer and runs the subclass's LoadAdobeTrackingInformation; no value
		/// goes back to Java.
		/// </summary>
		static void n_LoadAdobeTrackingInformation (IntPtr jnienv, IntPtr native__this)
		{
			BottomNavigationViewModel __this = global::Java.Lang.Object.GetObject<BottomNavigationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadAdobeTrackingInformation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']/method[@name='loadAdobeTrackingInformation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadAdobeTrackingInformation", "()V", "GetLoadAdobeTrackingInformationHandler")]
		public abstract void LoadAdobeTrackingInformation ();

		/// <summary>
		/// Cached delegate for the void, parameterless Java method loadTabBarItems.
		/// </summary>
		static Delegate? cb_loadTabBarItems;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on LoadTabBarItems, and built on the first
		/// request.
		/// </summary>
		static Delegate GetLoadTabBarItemsHandler ()
		{
			if (cb_loadTabBarItems is null)
				cb_loadTabBarItems = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadTabBarItems);
			return cb_loadTabBarItems;
		}

		/// <summary>
		/// Forwards a Java call to loadTabBarItems to the managed override.
		/// </summary>
		static void n_LoadTabBarItems (IntPtr jnienv, IntPtr native__this)
		{
			BottomNavigationViewModel __this = global::Java.Lang.Object.GetObject<BottomNavigationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadTabBarItems ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']/method[@name='loadTabBarItems' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadTabBarItems", "()V", "GetLoadTabBarItemsHandler")]
		public abstract void LoadTabBarItems ();

		/// <summary>
		/// Cached delegate for logErrorMessage. The mangled name encodes the parameter types String
		/// and Throwable so that overloads would not collide.
		/// </summary>
		static Delegate? cb_logErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
		/// <summary>
		/// The Action has four IntPtr slots: the environment, this, and one handle for each Java
		/// argument.
		/// </summary>
		static Delegate GetLogErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_logErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_ is null)
				cb_logErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_logErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Converts both Java arguments to managed objects before calling the override. Neither
		/// conversion takes ownership of the caller's references.
		/// </summary>
		static void n_LogErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorMessage, IntPtr native_error)
		{
			BottomNavigationViewModel __this = global::Java.Lang.Object.GetObject<BottomNavigationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string.
			string? errorMessage = JNIEnv.GetString (native_errorMessage, JniHandleOwnership.DoNotTransfer);
			// Gets or creates the managed wrapper for the Java Throwable.
			global::Java.Lang.Throwable? error = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_error, JniHandleOwnership.DoNotTransfer);
			// The ! operators only silence nullable warnings. If Java passes null for either
			// argument, the override receives null even though its parameters are declared
			// non-nullable.
			__this.LogErrorMessage (errorMessage!, error!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']/method[@name='logErrorMessage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("logErrorMessage", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetLogErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
		public abstract void LogErrorMessage (string errorMessage, global::Java.Lang.Throwable error);

		/// <summary>
		/// Cached delegate for onSelectedTabBarTypeChanged, whose single parameter is the Java type
		/// TabBarType.
		/// </summary>
		static Delegate? cb_onSelectedTabBarTypeChanged_Lmobi_valrora_bellelin_pxtvui_enums_TabBarType_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on OnSelectedTabBarTypeChanged.
		/// </summary>
		static Delegate GetOnSelectedTabBarTypeChanged_Lmobi_valrora_bellelin_pxtvui_enums_TabBarType_Handler ()
		{
			if (cb_onSelectedTabBarTypeChanged_Lmobi_valrora_bellelin_pxtvui_enums_TabBarType_ is null)
				cb_onSelectedTabBarTypeChanged_Lmobi_valrora_bellelin_pxtvui_enums_TabBarType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSelectedTabBarTypeChanged_Lmobi_valrora_bellelin_pxtvui_enums_TabBarType_);
			return cb_onSelectedTabBarTypeChanged_Lmobi_valrora_bellelin_pxtvui_enums_TabBarType_;
		}

		/// <summary>
		/// native_tabType is a Java object reference, so it is wrapped with GetObject rather than
		/// copied as a primitive.
		/// </summary>
		static void n_OnSelectedTabBarTypeChanged_Lmobi_valrora_bellelin_pxtvui_enums_TabBarType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tabType)
		{
			BottomNavigationViewModel __this = global::Java.Lang.Object.GetObject<BottomNavigationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! on the lookup result does not reject a null tab type; a Java null reaches the
			// override as null.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType? tabType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType> (native_tabType, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSelectedTabBarTypeChanged (tabType!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']/method[@name='onSelectedTabBarTypeChanged' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.TabBarType']]"
		[global::Android.Runtime.Register ("onSelectedTabBarTypeChanged", "(Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;)V", "GetOnSelectedTabBarTypeChanged_Lmobi_valrora_bellelin_pxtvui_enums_TabBarType_Handler")]
		public abstract void OnSelectedTabBarTypeChanged (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType tabType);

		/// <summary>
		/// Cached delegate for the void, parameterless Java method registerFirebaseTokenOnPNS.
		/// </summary>
		static Delegate? cb_registerFirebaseTokenOnPNS;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on RegisterFirebaseTokenOnPNS.
		/// </summary>
		static Delegate GetRegisterFirebaseTokenOnPNSHandler ()
		{
			if (cb_registerFirebaseTokenOnPNS is null)
				cb_registerFirebaseTokenOnPNS = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RegisterFirebaseTokenOnPNS);
			return cb_registerFirebaseTokenOnPNS;
		}

		/// <summary>
		/// Forwards a Java call to registerFirebaseTokenOnPNS to the managed override.
		/// </summary>
		static void n_RegisterFirebaseTokenOnPNS (IntPtr jnienv, IntPtr native__this)
		{
			BottomNavigationViewModel __this = global::Java.Lang.Object.GetObject<BottomNavigationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterFirebaseTokenOnPNS ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']/method[@name='registerFirebaseTokenOnPNS' and count(parameter)=0]"
		[global::Android.Runtime.Register ("registerFirebaseTokenOnPNS", "()V", "GetRegisterFirebaseTokenOnPNSHandler")]
		public abstract void RegisterFirebaseTokenOnPNS ();

		/// <summary>
		/// Hides the base class's class_ref with the JNI handle of this Java class, taken from
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type. Every lookup of a constructor or method
		/// ID for BottomNavigationViewModel goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/BottomNavigationViewModel", typeof (BottomNavigationViewModel));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimming is not enabled for this library.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050", Justification = "AOT is not enabled for this library.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table makes JNI calls made by the base class resolve against
			// the BottomNavigationViewModel Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimming is not enabled for this library.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050", Justification = "AOT is not enabled for this library.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this marks the class boundary. The runtime compares an
			// instance's actual type against that boundary to decide how Java calls are
			// dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimming is not enabled for this library.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050", Justification = "AOT is not enabled for this library.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, here BottomNavigationViewModel itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed peer wraps an existing Java object. transfer says whether this peer
		/// takes over the given reference.
		/// </summary>
		protected BottomNavigationViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object for a C# subclass instance. The base is given a zero handle
		/// first so that the Java instance can be built here.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BottomNavigationViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				// Passing this.GetType() lets a C# subclass be paired with its own Java
				// counterpart class instead of the abstract base.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// SetHandle must run before FinishCreateInstance, because the Java constructor is
				// invoked on this object's handle. TransferLocalRef hands ownership of the local
				// reference to the peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor. The empty finally has no native arguments
				// to free.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			finally
			{
			}
		}

	}

	/// <summary>
	/// Concrete wrapper the runtime uses for Java instances of this abstract class that have no C#
	/// subclass. Every abstract member is implemented by calling the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/BottomNavigationViewModel", DoNotGenerateAcw=true)]
	internal class BottomNavigationViewModelInvoker : BottomNavigationViewModel {

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimming is not enabled for this library.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050", Justification = "AOT is not enabled for this library.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimming is not enabled for this library.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050", Justification = "AOT is not enabled for this library.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Registered against BottomNavigationViewModelInvoker, so ThresholdType reports the
		/// invoker rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/BottomNavigationViewModel", typeof (BottomNavigationViewModelInvoker));

		/// <summary>
		/// Called by the runtime to wrap an existing Java handle. It never creates a Java object
		/// itself.
		/// </summary>
		public BottomNavigationViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']/method[@name='getCurrentUserType' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData CurrentUserType {
			[global::Android.Runtime.Register ("getCurrentUserType", "()Landroidx/lifecycle/LiveData;", "GetGetCurrentUserTypeHandler")]
			get {
				// __id joins the Java method name and its JNI descriptor; both parts must match
				// the Java class exactly.
				const string __id = "getCurrentUserType.()Landroidx/lifecycle/LiveData;";
				// InvokeAbstractObjectMethod dispatches virtually, so the Java object's own
				// implementation of getCurrentUserType runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef makes the returned wrapper own the local reference from the
				// call, so the reference is not leaked.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']/method[@name='getEncryptedLineNumber' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData EncryptedLineNumber {
			[global::Android.Runtime.Register ("getEncryptedLineNumber", "()Landroidx/lifecycle/LiveData;", "GetGetEncryptedLineNumberHandler")]
			get {
				const string __id = "getEncryptedLineNumber.()Landroidx/lifecycle/LiveData;";
				// Virtual dispatch to the Java getEncryptedLineNumber, with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned LiveData and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']/method[@name='getTabBarItems' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData TabBarItems {
			[global::Android.Runtime.Register ("getTabBarItems", "()Landroidx/lifecycle/LiveData;", "GetGetTabBarItemsHandler")]
			get {
				const string __id = "getTabBarItems.()Landroidx/lifecycle/LiveData;";
				// Virtual dispatch to the Java getTabBarItems.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned LiveData, taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']/method[@name='loadAdobeTrackingInformation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadAdobeTrackingInformation", "()V", "GetLoadAdobeTrackingInformationHandler")]
		public override unsafe void LoadAdobeTrackingInformation ()
		{
			const string __id = "loadAdobeTrackingInformation.()V";
			// A void call with a null argument pointer, because the ()V signature takes no
			// arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']/method[@name='loadTabBarItems' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadTabBarItems", "()V", "GetLoadTabBarItemsHandler")]
		public override unsafe void LoadTabBarItems ()
		{
			const string __id = "loadTabBarItems.()V";
			// Virtual dispatch to the Java loadTabBarItems, with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']/method[@name='logErrorMessage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("logErrorMessage", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetLogErrorMessage_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
		public override unsafe void LogErrorMessage (string errorMessage, global::Java.Lang.Throwable error)
		{
			// Creates a Java string as a local reference. The finally block deletes it whether or
			// not the call throws.
			var native_errorMessage = JNIEnv.NewString (errorMessage);
			const string __id = "logErrorMessage.(Ljava/lang/String;Ljava/lang/Throwable;)V";
			try {
				// The argument array is allocated on the stack, so it needs no cleanup, but it is
				// valid only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_errorMessage);
				// A null error is passed to Java as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue ((error == null) ? IntPtr.Zero : error.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorMessage);
				// Keeps the managed Throwable reachable until the Java call has returned, so its
				// handle cannot be released while Java still uses it.
				GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']/method[@name='onSelectedTabBarTypeChanged' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.TabBarType']]"
		[global::Android.Runtime.Register ("onSelectedTabBarTypeChanged", "(Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;)V", "GetOnSelectedTabBarTypeChanged_Lmobi_valrora_bellelin_pxtvui_enums_TabBarType_Handler")]
		public override unsafe void OnSelectedTabBarTypeChanged (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.TabBarType tabType)
		{
			const string __id = "onSelectedTabBarTypeChanged.(Lmobi/valrora/bellelin/pxtvui/enums/TabBarType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast reaches Java.Lang.Object.Handle. A null tabType is sent as a zero
				// handle.
				__args [0] = new JniArgumentValue ((tabType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabType).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps tabType reachable until after the Java call.
				GC.KeepAlive (tabType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='BottomNavigationViewModel']/method[@name='registerFirebaseTokenOnPNS' and count(parameter)=0]"
		[global::Android.Runtime.Register ("registerFirebaseTokenOnPNS", "()V", "GetRegisterFirebaseTokenOnPNSHandler")]
		public override unsafe void RegisterFirebaseTokenOnPNS ()
		{
			const string __id = "registerFirebaseTokenOnPNS.()V";
			// Virtual dispatch to the Java registerFirebaseTokenOnPNS, with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
