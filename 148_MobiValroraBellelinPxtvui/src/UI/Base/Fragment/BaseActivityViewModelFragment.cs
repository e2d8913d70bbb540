/*
 * Wraps the Java fragment class that sits between the view-model base fragment and concrete
 * screens. It exposes that class's Java methods to C# and lets C# subclasses override them. Calls
 * from C# go through the shared _members table, which finds each Java method by name and signature
 * and invokes it on the peer object. Calls from Java into overridable methods arrive at the static
 * n_ callbacks. Each callback finds the managed wrapper for the Java object and calls the matching
 * virtual member. The class also receives the parental-unlock dialog callbacks, wraps the view
 * model accessors, and leaves the view-model class for subclasses to supply.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseActivityViewModelFragment", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends mobi.valrora.bellelin.pxtvui.ui.base.viewmodel.BaseViewModel"})]
	public abstract class BaseActivityViewModelFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ParentalUnlockDialog.IParentalUnlockDialogCallback {
		// Hides the inherited class_ref with this class's own Java class reference, resolved
		// through _members.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		// JNI reference or leaves it with the caller.
		protected BaseActivityViewModelFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Binds the Java class name to this managed type, and every member call below looks up its
		// method through this table, so the name must match the Java class exactly.
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseActivityViewModelFragment", typeof (BaseActivityViewModelFragment));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType, tells the runtime which Java class and managed type this
		// level of the hierarchy stands for.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/constructor[@name='BaseActivityViewModelFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseActivityViewModelFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already exists for this instance, for example
			// when Java created it and the runtime is attaching the wrapper, so no second object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Creates the Java object for the runtime type, so a C# subclass gets an object of its
			// own Java class rather than of this base class.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is stored before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction already find this wrapper.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Delegate cache for the getViewModelClass callback, built on first request and reused
		// afterwards.
		static global::System.Delegate? cb_getViewModelClass;
#pragma warning disable 0169
		// Named in the Register attribute of ViewModelClass; the runtime calls it to route Java's
		// getViewModelClass to a C# override.
		static global::System.Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass is null)
				cb_getViewModelClass = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		static IntPtr n_GetViewModelClass (nint jnienv, nint native__this)
		{
			// DoNotTransfer leaves the incoming JNI reference with Java; the lookup only finds or
			// creates the wrapper for it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Class object supplied by the managed subclass,
			// which Java receives as the method result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_create_Landroid_os_Bundle_;
#pragma warning disable 0169
		// Handler named by the Register attribute on Create, used when a C# subclass overrides
		// Create.
		static global::System.Delegate GetCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_create_Landroid_os_Bundle_ is null)
				cb_create_Landroid_os_Bundle_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Create_Landroid_os_Bundle_);
			return cb_create_Landroid_os_Bundle_;
		}

		static void n_Create_Landroid_os_Bundle_ (nint jnienv, nint native__this, nint native_savedInstanceState)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero Bundle pointer, meaning no saved state, yields null here and is passed on as
			// null.
			global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.Create (savedInstanceState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle? savedInstanceState)
		{
			// The virtual invoke finds create by name and signature; for a subclass instance it
			// calls the Java method non-virtually, so base.Create from an override runs the Java
			// body instead of looping back into C#.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passes a null Java reference when no Bundle is given.
				__args [0] = new global::Java.Interop.JniArgumentValue ((savedInstanceState == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("create.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Keeps the Bundle wrapper alive until the Java call returns, so its handle cannot
				// be released in the middle of the call.
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

		static global::System.Delegate? cb_onConfirmParentalControlUnlock_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler ()
		{
			if (cb_onConfirmParentalControlUnlock_Ljava_lang_String_ is null)
				cb_onConfirmParentalControlUnlock_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConfirmParentalControlUnlock_Ljava_lang_String_);
			return cb_onConfirmParentalControlUnlock_Ljava_lang_String_;
		}

		static void n_OnConfirmParentalControlUnlock_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking ownership of the JNI
			// reference.
			string? pin = global::Android.Runtime.JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.OnConfirmParentalControlUnlock (pin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='onConfirmParentalControlUnlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onConfirmParentalControlUnlock", "(Ljava/lang/String;)V", "GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler")]
		public override unsafe void OnConfirmParentalControlUnlock (string? pin)
		{
			// Creates a Java string for the PIN as a local reference, which the finally block
			// deletes even if the Java call throws.
			IntPtr native_pin = global::Android.Runtime.JNIEnv.NewString (pin);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onConfirmParentalControlUnlock.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pin);
			}
		}
		// Same lazy handler cache as the other callbacks, here for onMoreInfoClicked, which takes
		// no arguments.
		static global::System.Delegate? cb_onMoreInfoClicked;
#pragma warning disable 0169
		static global::System.Delegate GetOnMoreInfoClickedHandler ()
		{
			if (cb_onMoreInfoClicked is null)
				cb_onMoreInfoClicked = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMoreInfoClicked);
			return cb_onMoreInfoClicked;
		}

		static void n_OnMoreInfoClicked (nint jnienv, nint native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMoreInfoClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='onMoreInfoClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onMoreInfoClicked", "()V", "GetOnMoreInfoClickedHandler")]
		public override unsafe void OnMoreInfoClicked ()
		{
			// There are no arguments to marshal, so the argument pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onMoreInfoClicked.()V", this, null);
		}
		static global::System.Delegate? cb_onParentalControlCanceled;
#pragma warning disable 0169
		static global::System.Delegate GetOnParentalControlCanceledHandler ()
		{
			if (cb_onParentalControlCanceled is null)
				cb_onParentalControlCanceled = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnParentalControlCanceled);
			return cb_onParentalControlCanceled;
		}

		static void n_OnParentalControlCanceled (nint jnienv, nint native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnParentalControlCanceled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='onParentalControlCanceled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onParentalControlCanceled", "()V", "GetOnParentalControlCanceledHandler")]
		public override unsafe void OnParentalControlCanceled ()
		{
			// Forwards the dialog's cancel event to the Java implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onParentalControlCanceled.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment']/method[@name='getViewModel' and count(parameter)=0]"
		public unsafe global::Java.Lang.Object ViewModel {
			// The accessors register no handler, so Java calls to getViewModel are never routed to
			// C#.
			[global::Android.Runtime.Register ("getViewModel", "()Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;", "")]
			get {
				// The non-virtual call runs exactly this class's getViewModel, and
				// TransferLocalRef lets the returned wrapper take over and free the local
				// reference. The result is a plain Java object because the Java type parameter is
				// bound only as extending BaseViewModel.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getViewModel.()Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setViewModel", "(Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;)V", "")] set {
				// Makes a local reference for the new value, which the finally block deletes after
				// the call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setViewModel.(Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the value's wrapper alive until the Java call has finished with its
					// handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Subclasses must supply the Java Class of their view model; Java reaches the override
		// through GetGetViewModelClassHandler.
		protected abstract global::Java.Lang.Class ViewModelClass { [global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")] get; }
		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseActivityViewModelFragment.WhenMappings']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseActivityViewModelFragment$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Only wraps an existing Java object; no constructor here creates one from C#.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Member table for the nested Java class, whose name uses the $ separator for inner
			/// classes.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseActivityViewModelFragment$WhenMappings", typeof (WhenMappings));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
	}
}
