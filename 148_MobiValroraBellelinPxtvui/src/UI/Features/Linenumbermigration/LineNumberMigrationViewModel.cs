/*
 * Binds an abstract Java view-model so managed subclasses can implement its members and Java can
 * call them. Each overridable member has a cached delegate and a static callback. When Java calls
 * such a member on a managed subclass, the callback finds the managed instance from the JNI
 * reference, converts the arguments and runs the override. LogoutFlowState and LogoutButtonClicked
 * call into Java instead. When Java hands over an object known only as the abstract type, the
 * invoker class wraps it and forwards each abstract member to the Java implementation through its
 * own peer table.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumbermigration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.linenumbermigration']/class[@name='LineNumberMigrationViewModel']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/linenumbermigration/LineNumberMigrationViewModel", DoNotGenerateAcw=true)]
	public abstract class LineNumberMigrationViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The fields, properties, and methods common to all instances of LineNumberMigrationViewModel.</summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.linenumbermigration']/class[@name='LineNumberMigrationViewModel']"
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LineNumberMigrationViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.linenumbermigration']/class[@name='LineNumberMigrationViewModel']/constructor[@name='LineNumberMigrationViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LineNumberMigrationViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this instance is already bound to one, which
			// happens when Java constructed it first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type, so a managed subclass gets its matching Java counterpart
				// rather than a plain instance of the abstract class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binding before the Java constructor runs lets callbacks from that constructor
				// reach this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public unsafe global::AndroidX.Lifecycle.MutableLiveData LogoutFlowState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.linenumbermigration']/class[@name='LineNumberMigrationViewModel']/method[@name='getLogoutFlowState' and count(parameter)=0]"
			[Register ("getLogoutFlowState", "()Landroidx/lifecycle/MutableLiveData;", "")]
			get {
				// Nonvirtual call: the Java class's own getter runs even if a subclass overrides
				// it, and the wrapper takes ownership of the returned reference.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLogoutFlowState.()Landroidx/lifecycle/MutableLiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached callback delegate for the getter; it stays null until the runtime first asks for
		/// it.
		/// </summary>
		static Delegate? cb_getNewAppPackageName;
#pragma warning disable 0169
		static Delegate GetGetNewAppPackageNameHandler ()
		{
			// Built once, on the first request, and reused after that; the connector name in the
			// property's Register attribute points the runtime at this method.
			if (cb_getNewAppPackageName == null)
				cb_getNewAppPackageName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNewAppPackageName));
			return cb_getNewAppPackageName;
		}

		static IntPtr n_GetNewAppPackageName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the caller owns the reference to this object; the lookup only
			// finds the managed instance already bound to it.
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumbermigration.LineNumberMigrationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a new local Java string from the managed value and returns that reference to
			// Java as the result.
			return JNIEnv.NewString (__this.NewAppPackageName);
		}
#pragma warning restore 0169

		static Delegate? cb_setNewAppPackageName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNewAppPackageName_Ljava_lang_String_Handler ()
		{
			if (cb_setNewAppPackageName_Ljava_lang_String_ == null)
				cb_setNewAppPackageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetNewAppPackageName_Ljava_lang_String_));
			return cb_setNewAppPackageName_Ljava_lang_String_;
		}

		static void n_SetNewAppPackageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumbermigration.LineNumberMigrationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the incoming Java string without freeing its reference, which stays owned
			// by the caller.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// The converted value goes to the managed override as it is, with no check of its own.
			__this.NewAppPackageName = value!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each Register attribute names the Java accessor, its signature and the connector above
		/// that lets Java reach a managed override.
		/// </summary>
		public abstract string NewAppPackageName
		{
			[Register ("getNewAppPackageName", "()Ljava/lang/String;", "GetGetNewAppPackageNameHandler")]
			get;
			[Register ("setNewAppPackageName", "(Ljava/lang/String;)V", "GetSetNewAppPackageName_Ljava_lang_String_Handler")]
			set;
		}

		static Delegate? cb_getNewAppUri;
#pragma warning disable 0169
		static Delegate GetGetNewAppUriHandler ()
		{
			if (cb_getNewAppUri == null)
				cb_getNewAppUri = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNewAppUri));
			return cb_getNewAppUri;
		}

		static IntPtr n_GetNewAppUri (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumbermigration.LineNumberMigrationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Makes a new local reference for the Uri, so Java receives its own reference apart
			// from the managed wrapper's.
			return JNIEnv.ToLocalJniHandle (__this.NewAppUri);
		}
#pragma warning restore 0169

		static Delegate? cb_setNewAppUri_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetSetNewAppUri_Landroid_net_Uri_Handler ()
		{
			if (cb_setNewAppUri_Landroid_net_Uri_ == null)
				cb_setNewAppUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetNewAppUri_Landroid_net_Uri_));
			return cb_setNewAppUri_Landroid_net_Uri_;
		}

		static void n_SetNewAppUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumbermigration.LineNumberMigrationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle yields a null wrapper, which the nullable property accepts.
			var value = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.NewAppUri = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable, unlike the package name, so Java may set or receive a missing Uri.
		/// </summary>
		public abstract global::Android.Net.Uri? NewAppUri
		{
			[Register ("getNewAppUri", "()Landroid/net/Uri;", "GetGetNewAppUriHandler")]
			get;
			[Register ("setNewAppUri", "(Landroid/net/Uri;)V", "GetSetNewAppUri_Landroid_net_Uri_Handler")]
			set;
		}

		static Delegate? cb_logout;
#pragma warning disable 0169
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Logout));
			return cb_logout;
		}

		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumbermigration.LineNumberMigrationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the override, which is the invoker's forwarding method when the object was
			// created on the Java side.
			__this.Logout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and abstract: every subclass must implement it, and the invoker forwards it to
		/// Java.
		/// </summary>
		[Register ("logout", "()V", "GetLogoutHandler")]
		protected abstract void Logout ();

		static Delegate? cb_logoutButtonClicked;
#pragma warning disable 0169
		static Delegate GetLogoutButtonClickedHandler ()
		{
			if (cb_logoutButtonClicked == null)
				cb_logoutButtonClicked = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_LogoutButtonClicked));
			return cb_logoutButtonClicked;
		}

		static void n_LogoutButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumbermigration.LineNumberMigrationViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java calls to logoutButtonClicked on a managed subclass arrive here and run the
			// virtual member, so a managed override replaces the Java behavior.
			__this.LogoutButtonClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.linenumbermigration']/class[@name='LineNumberMigrationViewModel']/method[@name='logoutButtonClicked' and count(parameter)=0]"
		[Register ("logoutButtonClicked", "()V", "GetLogoutButtonClickedHandler")]
		public virtual unsafe void LogoutButtonClicked ()
		{
			// Calls the Java method through JNI; a managed override skips this line unless it
			// calls the base member.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("logoutButtonClicked.()V", this, null);
		}

		/// <summary>
		/// Table keyed to the abstract type; the invoker keeps a separate one keyed to itself.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/linenumbermigration/LineNumberMigrationViewModel", typeof (LineNumberMigrationViewModel));
	}

	/// <summary>
	/// Concrete wrapper used when a Java object has to be exposed as the abstract type; it holds
	/// nothing beyond its handle and forwards each abstract member to Java.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/linenumbermigration/LineNumberMigrationViewModel", DoNotGenerateAcw=true)]
	internal class LineNumberMigrationViewModelInvoker : LineNumberMigrationViewModel {
		public LineNumberMigrationViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Same Java class name as the abstract type, but keyed to the invoker's own managed type,
		/// so ThresholdType reports the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/linenumbermigration/LineNumberMigrationViewModel", typeof (LineNumberMigrationViewModelInvoker));

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe string NewAppPackageName {
			[Register ("getNewAppPackageName", "()Ljava/lang/String;", "GetGetNewAppPackageNameHandler")]
			get {
				// Calls the Java getter and converts the string, taking over and releasing its
				// local reference; the result is treated as never null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getNewAppPackageName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setNewAppPackageName", "(Ljava/lang/String;)V", "GetSetNewAppPackageName_Ljava_lang_String_Handler")]
			set {
				// Creates a local Java string reference, which has to be freed once the call is
				// over.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One-element argument block on the stack, matching the single string
					// parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setNewAppPackageName.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs even if the Java call throws, so the local reference never outlives the
					// call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public override unsafe global::Android.Net.Uri? NewAppUri {
			[Register ("getNewAppUri", "()Landroid/net/Uri;", "GetGetNewAppUriHandler")]
			get {
				// Has no null-forgiving operator, so a null Uri from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getNewAppUri.()Landroid/net/Uri;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNewAppUri", "(Landroid/net/Uri;)V", "GetSetNewAppUri_Landroid_net_Uri_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Uri is passed to Java as a zero handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setNewAppUri.(Landroid/net/Uri;)V", this, __args);
				} finally {
					// Keeps the Uri wrapper reachable until the call ends, so its handle is not
					// released while Java may still be using it.
					GC.KeepAlive (value);
				}
			}
		}

		[Register ("logout", "()V", "GetLogoutHandler")]
		protected override unsafe void Logout ()
		{
			// Forwards to the Java implementation of logout on the wrapped object.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("logout.()V", this, null);
		}

	}
}
