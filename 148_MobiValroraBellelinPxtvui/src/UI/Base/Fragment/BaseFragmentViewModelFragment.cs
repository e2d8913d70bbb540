/*
 * Bridges two Java fragment base classes into .NET over JNI. Each C# member forwards to a Java
 * method found by name and JNI signature, and each static handler and `n_` pair lets Java call
 * back into a managed override. BaseFragmentViewModelFragment adds view-model class, factory,
 * creation, parental-control and more-info calls on top of BaseViewModelFragment.
 * BaseTrackableFragment adds analytics state, push target, tracking data and screen tracking on
 * top of BaseFragment. The Invoker classes wrap a Java object of an abstract type when no more
 * specific managed type is known, and they forward abstract members straight to Java. Every class
 * keeps one static JniPeerMembers keyed by its Java type name, and all calls go through it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment
{
	/// <summary>
	/// <para>A base fragment that includes a view model for fragment view bindings.</para>
	/// </summary>
	/// <remarks>
	/// <para>A base fragment that includes a view model for fragment view bindings.</para>
	/// </remarks>
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseFragmentViewModelFragment", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {
		"T extends mobi.valrora.bellelin.pxtvui.ui.base.viewmodel.BaseViewModel",
	})]
	public abstract partial class BaseFragmentViewModelFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseViewModelFragment
	{
		// Cached callback delegate for getViewModelClass. It stays null until
		// GetGetViewModelClassHandler first runs, then the same delegate is reused for every later
		// registration lookup.
		static Delegate? cb_getViewModelClass;
#pragma warning disable 0169

		// Cached callback delegate for getViewModelFactory, filled lazily by
		// GetGetViewModelFactoryHandler in the same way as the field above.
		static Delegate? cb_getViewModelFactory;
#pragma warning restore 0169
		// Each of these caches holds the delegate for the Java method named in its suffix, so the
		// Java method can call into the managed override. The matching Get...Handler method builds
		// it on first use.
		static Delegate? cb_create_Landroid_os_Bundle_;
		static Delegate? cb_onConfirmParentalControlUnlock_Ljava_lang_String_;
		static Delegate? cb_onMoreInfoClicked;
		static Delegate? cb_onParentalControlCanceled;
		// The managed subclass supplies the Java class of its view model, bounded by the Java type
		// parameter T, which extends BaseViewModel. Java's getViewModelClass reaches this override
		// through GetGetViewModelClassHandler and n_GetViewModelClass.
		protected abstract global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragmentViewModelFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get;
		}

		// JNI class handle for this Java type, read from _members. The `new` keyword hides the
		// base class's class_ref, so each class reports its own Java class instead of its
		// parent's.
		internal static new IntPtr class_ref {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get => _members.JniPeerType.PeerReference.Handle;
		}

		// Hands the runtime this class's member table, so every InstanceMethods lookup in this
		// class resolves against this Java class name rather than a base class's.
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get => _members;
		}

		// The Java class that the runtime compares against when dispatching calls on this peer. It
		// comes from the same _members table as class_ref.
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// The managed type paired with the Java class above. The runtime checks the object's real
		// type against it to decide how to dispatch a call.
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object. `transfer` says whether this wrapper takes ownership of
		// `javaReference` or only borrows it.
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		protected BaseFragmentViewModelFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// One static table per class, shared by all instances, holding the Java type name and the
		// method-ID lookups that every call in this class uses.
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseFragmentViewModelFragment", typeof (BaseFragmentViewModelFragment));

		// Creates a new Java object for a managed instance. The base constructor is given
		// IntPtr.Zero, so no Java object exists yet at that point.
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		[Register (".ctor", "()V", "")]
		public unsafe BaseFragmentViewModelFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, for example when Java
			// created the object first. Returning early here keeps a second Java instance from
			// being made.
			if (Handle != IntPtr.Zero)
				return;

			 // StartCreateInstance uses GetType(), so a managed subclass gets its own Java
			 // counterpart class instead of this base class.
			 var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs the Java constructor, so any
			// callback made during construction can find this managed peer. TransferLocalRef hands
			// the local reference to the wrapper to manage.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragmentViewModelFragment']/method[@name='getChromeCustomTabOpener' and count(parameter)=0]"
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		protected unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Customtab.ChromeCustomTabOpener ChromeCustomTabOpener {
			// A nonvirtual call, so Java's own getChromeCustomTabOpener always runs, even if a
			// subclass overrides it on the Java side.
			[Register ("getChromeCustomTabOpener", "()Lmobi/valrora/bellelin/pxtvui/utils/customtab/ChromeCustomTabOpener;", "")]
			get {
				const string __id = "getChromeCustomTabOpener.()Lmobi/valrora/bellelin/pxtvui/utils/customtab/ChromeCustomTabOpener;";
				// GetObject takes ownership of the returned local reference and wraps it in a
				// managed ChromeCustomTabOpener.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Customtab.ChromeCustomTabOpener> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			[Register ("setChromeCustomTabOpener", "(Lmobi/valrora/bellelin/pxtvui/utils/customtab/ChromeCustomTabOpener;)V", "")]
			set {
				// Only the raw handle of `value` crosses into Java, so no new reference is created
				// here that would need deleting afterwards.
				const string __id = "setChromeCustomTabOpener.(Lmobi/valrora/bellelin/pxtvui/utils/customtab/ChromeCustomTabOpener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null opener is passed to Java as a null reference (IntPtr.Zero).
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps `value` reachable until the Java call returns. Otherwise the managed
					// wrapper could be collected while Java is still using its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragmentViewModelFragment']/method[@name='getViewModel' and count(parameter)=0]"
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		public unsafe global::Java.Lang.Object ViewModel {
			// Typed as Java.Lang.Object because the Java type parameter T is exposed only through
			// its BaseViewModel bound. Callers cast the result to the view model type they expect.
			[Register ("getViewModel", "()Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;", "")]
			get {
				const string __id = "getViewModel.()Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;";
				// A nonvirtual call to Java's getViewModel. The returned local reference becomes
				// owned by the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			[Register ("setViewModel", "(Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;)V", "")]
			set {
				// Unlike the opener setter, this one makes its own local reference to `value`, so
				// it must delete that reference itself.
				const string __id = "setViewModel.(Lmobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel;)V";
				// ToLocalJniHandle creates a fresh local reference that this method now owns.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in `finally` frees the local reference even if the Java setter
					// throws. Leaking local references inside a long callback can overflow the JNI
					// local reference table.
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Builds the getViewModelClass callback delegate once and caches it. CreateDelegate wraps
		// n_GetViewModelClass so that managed exceptions are handed back to the runtime.
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		// Java's entry into the managed ViewModelClass override. `native__this` is the Java
		// object, and the result goes back to Java as a new local reference.
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves `native__this` owned by JNI. The `!` asserts that a managed
			// peer exists for the incoming Java object.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}

		// Lazily builds and caches the delegate that lets Java's getViewModelFactory reach a
		// managed override.
		static Delegate GetGetViewModelFactoryHandler ()
		{
			if (cb_getViewModelFactory == null)
				cb_getViewModelFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelFactory);
			return cb_getViewModelFactory;
		}

		// Resolves the managed peer, reads ViewModelFactory, and returns it to Java as a new local
		// reference.
		static IntPtr n_GetViewModelFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewModelFactory);
		}

		// Virtual on both sides. A managed subclass can override it, and Java reaches that
		// override through GetGetViewModelFactoryHandler.
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		protected virtual unsafe global::AndroidX.Lifecycle.ViewModelProvider.IFactory ViewModelFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragmentViewModelFragment']/method[@name='getViewModelFactory' and count(parameter)=0]"
			[Register ("getViewModelFactory", "()Landroidx/lifecycle/ViewModelProvider$Factory;", "GetGetViewModelFactoryHandler")]
			get {
				const string __id = "getViewModelFactory.()Landroidx/lifecycle/ViewModelProvider$Factory;";
				// A virtual invocation, so the most derived Java implementation of
				// getViewModelFactory answers here.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModelProvider.IFactory> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Lazily builds and caches the delegate that routes Java's create(Bundle) into the managed
		// Create override.
		static Delegate GetCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_create_Landroid_os_Bundle_ == null)
				cb_create_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Create_Landroid_os_Bundle_);
			return cb_create_Landroid_os_Bundle_;
		}

		// Java's entry into Create. The Bundle and `this` references stay owned by JNI.
		static void n_Create_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Bundle may be absent, for example on a first creation with no saved state. A
			// zero handle then arrives here as a null Bundle.
			global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			// Calls the most derived managed Create, which may be a subclass override or this
			// class's forwarder back to Java.
			__this.Create (savedInstanceState);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragmentViewModelFragment']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle? savedInstanceState)
		{
			// Forwards create(Bundle) to Java virtually, so the Java implementation runs for the
			// real Java class of this object.
			const string __id = "create.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Bundle is passed as a null reference. Otherwise its existing handle is
				// lent to Java without creating a new reference.
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bundle wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

		// Lazily builds and caches the delegate behind Java's
		// onConfirmParentalControlUnlock(String).
		static Delegate GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler ()
		{
			if (cb_onConfirmParentalControlUnlock_Ljava_lang_String_ == null)
				cb_onConfirmParentalControlUnlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfirmParentalControlUnlock_Ljava_lang_String_);
			return cb_onConfirmParentalControlUnlock_Ljava_lang_String_;
		}

		// Java's entry into OnConfirmParentalControlUnlock. The PIN arrives as a Java string
		// reference.
		static void n_OnConfirmParentalControlUnlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string. DoNotTransfer leaves the incoming
			// reference for JNI to release.
			string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.OnConfirmParentalControlUnlock (pin);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragmentViewModelFragment']/method[@name='onConfirmParentalControlUnlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		[Register ("onConfirmParentalControlUnlock", "(Ljava/lang/String;)V", "GetOnConfirmParentalControlUnlock_Ljava_lang_String_Handler")]
		public override unsafe void OnConfirmParentalControlUnlock (string? pin)
		{
			// Forwards the PIN to Java's onConfirmParentalControlUnlock through a virtual call.
			const string __id = "onConfirmParentalControlUnlock.(Ljava/lang/String;)V";
			// NewString creates a local reference to a new Java string, which this method must
			// delete.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in `finally`, so the Java string reference is freed even when the Java
				// method throws.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}

		// Lazily builds and caches the delegate behind Java's onMoreInfoClicked.
		static Delegate GetOnMoreInfoClickedHandler ()
		{
			if (cb_onMoreInfoClicked == null)
				cb_onMoreInfoClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMoreInfoClicked);
			return cb_onMoreInfoClicked;
		}

		// Resolves the managed peer without taking ownership and calls its OnMoreInfoClicked, so a
		// managed override runs when Java triggers it.
		static void n_OnMoreInfoClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMoreInfoClicked ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragmentViewModelFragment']/method[@name='onMoreInfoClicked' and count(parameter)=0]"
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		[Register ("onMoreInfoClicked", "()V", "GetOnMoreInfoClickedHandler")]
		public override unsafe void OnMoreInfoClicked ()
		{
			// Forwards to Java's onMoreInfoClicked with no arguments, dispatched virtually.
			const string __id = "onMoreInfoClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Lazily builds and caches the delegate behind Java's onParentalControlCanceled.
		static Delegate GetOnParentalControlCanceledHandler ()
		{
			if (cb_onParentalControlCanceled == null)
				cb_onParentalControlCanceled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnParentalControlCanceled);
			return cb_onParentalControlCanceled;
		}

		// Java's entry into OnParentalControlCanceled, resolving `this` the same way the other
		// callbacks do.
		static void n_OnParentalControlCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnParentalControlCanceled ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragmentViewModelFragment']/method[@name='onParentalControlCanceled' and count(parameter)=0]"
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		[Register ("onParentalControlCanceled", "()V", "GetOnParentalControlCanceledHandler")]
		public override unsafe void OnParentalControlCanceled ()
		{
			// Forwards to Java's onParentalControlCanceled, dispatched virtually.
			const string __id = "onParentalControlCanceled.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseFragmentViewModelFragment", DoNotGenerateAcw=true)]
	internal partial class BaseFragmentViewModelFragmentInvoker : BaseFragmentViewModelFragment {
		/// <summary>
		/// The runtime uses this constructor to wrap a Java object of the abstract type when no
		/// more specific managed type is available.
		/// </summary>
		public BaseFragmentViewModelFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Registered under the same Java name as the base class but with the invoker's managed
		/// type, so the runtime's type comparison sees the invoker rather than the abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseFragmentViewModelFragment", typeof (BaseFragmentViewModelFragmentInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The invoker has no managed body for this abstract member, so the call always goes to the
		/// Java object's own getViewModelClass.
		/// </summary>
		protected override global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseFragmentViewModelFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				// InvokeAbstractObjectMethod dispatches virtually on the Java object. The returned
				// Class local reference is taken over by the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Abstract in the inherited chain, so the invoker must implement it. It forwards to Java's
		/// getAnalyticsTrackState and wraps the result.
		/// </summary>
		public override global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Forwards to Java's hasTrackingEnabled. A JNI boolean comes back as a plain bool, with no
		/// reference to manage.
		/// </summary>
		protected override bool HasTrackingEnabled {
			[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				const string __id = "hasTrackingEnabled.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}
	}

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseTrackableFragment", DoNotGenerateAcw = true)]
	public abstract partial class BaseTrackableFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment
	{
		/// <summary>
		/// Cached delegate for getAnalyticsTrackState, built once by
		/// GetGetAnalyticsTrackStateHandler.
		/// </summary>
		static Delegate? cb_getAnalyticsTrackState;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for hasTrackingEnabled, built once by GetHasTrackingEnabledHandler.
		/// </summary>
		static Delegate? cb_hasTrackingEnabled;
#pragma warning restore 0169
		/// <summary>
		/// Caches for the push-target, tracking-builder and trackScreen callbacks. Each is filled
		/// on first use by its matching handler.
		/// </summary>
		static Delegate? cb_getPushNotificationTarget;
		static Delegate? cb_getTrackingDataBuilderForScreen;
		static Delegate? cb_trackScreen;
		/// <summary>
		/// A subclass reports its analytics track state here. Java reads it through
		/// n_GetAnalyticsTrackState.
		/// </summary>
		public abstract global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")] get;
		}

		/// <summary>
		/// A subclass decides here whether tracking applies. Java reads the value through
		/// n_HasTrackingEnabled.
		/// </summary>
		protected abstract bool HasTrackingEnabled {
			[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")] get;
		}

		/// <summary>
		/// JNI class handle for BaseTrackableFragment. It hides the base class_ref so this class
		/// reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get => _members;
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
		/// Wraps an existing Java object, with ownership of `javaReference` decided by `transfer`.
		/// </summary>
		protected BaseTrackableFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The per-class member table for BaseTrackableFragment. It is shared by every call in this
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseTrackableFragment", typeof (BaseTrackableFragment));

		/// <summary>
		/// Same creation steps as the view-model fragment's default constructor. It skips creation
		/// when a Java object is already attached, and sets the handle before the Java constructor
		/// runs.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		[Register (".ctor", "()V", "")]
		public unsafe BaseTrackableFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			 var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Lazily builds and caches the delegate that lets Java's getAnalyticsTrackState reach the
		/// managed override.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Resolves the managed peer and returns its AnalyticsTrackState to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}

		/// <summary>
		/// Lazily builds and caches the delegate behind Java's hasTrackingEnabled. The delegate
		/// returns bool because the Java method returns a primitive boolean.
		/// </summary>
		static Delegate GetHasTrackingEnabledHandler ()
		{
			if (cb_hasTrackingEnabled == null)
				cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasTrackingEnabled);
			return cb_hasTrackingEnabled;
		}

		/// <summary>
		/// Returns the managed HasTrackingEnabled value straight to Java, with no handle
		/// conversion.
		/// </summary>
		static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasTrackingEnabled;
		}

		/// <summary>
		/// Lazily builds and caches the delegate behind Java's getPushNotificationTarget.
		/// </summary>
		static Delegate GetGetPushNotificationTargetHandler ()
		{
			if (cb_getPushNotificationTarget == null)
				cb_getPushNotificationTarget = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPushNotificationTarget);
			return cb_getPushNotificationTarget;
		}

		/// <summary>
		/// Resolves the managed peer and returns its PushNotificationTarget to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetPushNotificationTarget (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PushNotificationTarget);
		}

		/// <summary>
		/// Overridable on the managed side. The base getter asks the Java implementation through a
		/// virtual call.
		/// </summary>
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget PushNotificationTarget {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseTrackableFragment']/method[@name='getPushNotificationTarget' and count(parameter)=0]"
			[Register ("getPushNotificationTarget", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;", "GetGetPushNotificationTargetHandler")]
			get {
				const string __id = "getPushNotificationTarget.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/PushNotificationTarget;";
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.PushNotificationTarget> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate behind Java's getTrackingDataBuilderForScreen.
		/// </summary>
		static Delegate GetGetTrackingDataBuilderForScreenHandler ()
		{
			if (cb_getTrackingDataBuilderForScreen == null)
				cb_getTrackingDataBuilderForScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackingDataBuilderForScreen);
			return cb_getTrackingDataBuilderForScreen;
		}

		/// <summary>
		/// Resolves the managed peer and returns its TrackingDataBuilderForScreen to Java. A null
		/// builder is converted by ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetTrackingDataBuilderForScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TrackingDataBuilderForScreen);
		}

		/// <summary>
		/// Nullable: when Java returns no builder, GetObject yields null, and callers must handle
		/// that case.
		/// </summary>
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder? TrackingDataBuilderForScreen {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseTrackableFragment']/method[@name='getTrackingDataBuilderForScreen' and count(parameter)=0]"
			[Register ("getTrackingDataBuilderForScreen", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "GetGetTrackingDataBuilderForScreenHandler")]
			get {
				const string __id = "getTrackingDataBuilderForScreen.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate behind Java's trackScreen.
		/// </summary>
		static Delegate GetTrackScreenHandler ()
		{
			if (cb_trackScreen == null)
				cb_trackScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackScreen);
			return cb_trackScreen;
		}

		/// <summary>
		/// Java's entry into TrackScreen. It resolves the managed peer so that a managed override
		/// runs.
		/// </summary>
		static void n_TrackScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackScreen ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseTrackableFragment']/method[@name='trackScreen' and count(parameter)=0]"
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		[Register ("trackScreen", "()V", "GetTrackScreenHandler")]
		protected virtual unsafe void TrackScreen ()
		{
			// Forwards to Java's trackScreen through a virtual call.
			const string __id = "trackScreen.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseTrackableFragment", DoNotGenerateAcw=true)]
	internal partial class BaseTrackableFragmentInvoker : BaseTrackableFragment {
		/// <summary>
		/// Wraps a Java BaseTrackableFragment object when no more specific managed type is known.
		/// </summary>
		public BaseTrackableFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker's own member table under the BaseTrackableFragment Java name, with the
		/// invoker as its managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseTrackableFragment", typeof (BaseTrackableFragmentInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Forwards the abstract getAnalyticsTrackState to the Java object and wraps the returned
		/// local reference.
		/// </summary>
		public override global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Forwards the abstract hasTrackingEnabled to the Java object and returns the primitive
		/// result directly.
		/// </summary>
		protected override bool HasTrackingEnabled {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				const string __id = "hasTrackingEnabled.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseTrackableFragment']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle? savedInstanceState)
		{
			// Forwards create(Bundle) to the Java object through abstract-method dispatch. A null
			// Bundle is sent as a null reference.
			const string __id = "create.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bundle wrapper alive until the Java call has finished with its handle.
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

	}
}
