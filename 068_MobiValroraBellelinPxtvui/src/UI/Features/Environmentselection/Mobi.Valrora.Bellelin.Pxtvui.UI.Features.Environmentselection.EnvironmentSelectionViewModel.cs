/*
 * Binds an abstract Java view model whose state is exposed as raw `LiveData` (environments,
 * loading state, selected item, close event) and whose actions are Java methods (continue, reload,
 * select, close). Each overridable member is paired with a static delegate field, a lazy getter
 * and an `n_` callback, so that Java can call into a C# subclass that overrides it. The internal
 * `EnvironmentSelectionViewModelInvoker` is the concrete type used to wrap a Java instance of this
 * abstract class. It implements the four abstract members by calling the Java methods directly.
 * Both classes keep their own static `_members` table, keyed on the same Java class name.
 */
using System;
using AndroidX.Lifecycle;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']"
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/environmentselection/EnvironmentSelectionViewModel", DoNotGenerateAcw=true)]
	public abstract class EnvironmentSelectionViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {
		/// <summary>
		/// Lookup table for this abstract class. The Invoker keeps a separate one, so that each
		/// table reports its own managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/environmentselection/EnvironmentSelectionViewModel", typeof (EnvironmentSelectionViewModel));

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='environments' and count(parameter)=0]"
		[Register ("environments", "()Landroidx/lifecycle/LiveData;", "GetEnvironmentsHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData? Environments ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='loadEnvironments' and count(parameter)=0]"
		[Register ("loadEnvironments", "()V", "GetLoadEnvironmentsHandler")]
		protected abstract void LoadEnvironments ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='loadingState' and count(parameter)=0]"
		[Register ("loadingState", "()Landroidx/lifecycle/LiveData;", "GetLoadingStateHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData? LoadingState ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='selectEnvironment' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.Environment']]"
		[Register ("selectEnvironment", "(Lmobi/valrora/bellelin/pxtvui/models/Environment;)V", "GetSelectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_Handler")]
		protected abstract void SelectEnvironment (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment? p0);

		/// <summary>
		/// Hides the base member so that `class_ref` yields this Java class's handle.
		/// </summary>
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

		/// <summary>
		/// Used to wrap an existing Java object without creating a new one.
		/// </summary>
		protected EnvironmentSelectionViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe EnvironmentSelectionViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this wrapper, so nothing
			// more is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, takes ownership of its local
			// reference, and only then runs the Java constructor, so callbacks made during
			// construction can find this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Created on first request by `GetCloseEventHandler` and shared by every instance
		/// afterwards.
		/// </summary>
		static Delegate? cb_closeEvent;
#pragma warning disable 0169
		static Delegate GetCloseEventHandler ()
		{
			if (cb_closeEvent == null)
				cb_closeEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CloseEvent);
			return cb_closeEvent;
		}

		/// <summary>
		/// Entry point for Java calling `closeEvent` on an overridden instance. The `LiveData`
		/// returned by the C# method goes back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_CloseEvent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CloseEvent ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='closeEvent' and count(parameter)=0]"
		[Register ("closeEvent", "()Landroidx/lifecycle/LiveData;", "GetCloseEventHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData? CloseEvent ()
		{
			// Returns the Java `LiveData` untyped, so callers must know the element type. A null
			// from Java comes back as null.
			const string __id = "closeEvent.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_closeView;
#pragma warning disable 0169
		static Delegate GetCloseViewHandler ()
		{
			if (cb_closeView == null)
				cb_closeView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseView);
			return cb_closeView;
		}

		/// <summary>
		/// Forwards Java's `closeView` call to the managed method, so a subclass override runs.
		/// </summary>
		static void n_CloseView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CloseView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='closeView' and count(parameter)=0]"
		[Register ("closeView", "()V", "GetCloseViewHandler")]
		protected virtual unsafe void CloseView ()
		{
			// Protected, so only the view model and its subclasses can trigger the close.
			const string __id = "closeView.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_continueButtonClicked;
#pragma warning disable 0169
		static Delegate GetContinueButtonClickedHandler ()
		{
			if (cb_continueButtonClicked == null)
				cb_continueButtonClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ContinueButtonClicked);
			return cb_continueButtonClicked;
		}

		/// <summary>
		/// Bridges Java's `continueButtonClicked` to the managed virtual, which by default calls
		/// straight back into the Java method.
		/// </summary>
		static void n_ContinueButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ContinueButtonClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='continueButtonClicked' and count(parameter)=0]"
		[Register ("continueButtonClicked", "()V", "GetContinueButtonClickedHandler")]
		public virtual unsafe void ContinueButtonClicked ()
		{
			const string __id = "continueButtonClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_continueButtonEnabled;
#pragma warning disable 0169
		static Delegate GetContinueButtonEnabledHandler ()
		{
			if (cb_continueButtonEnabled == null)
				cb_continueButtonEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ContinueButtonEnabled);
			return cb_continueButtonEnabled;
		}

		/// <summary>
		/// A `boolean` crosses JNI as a plain value, so there is no handle to convert, unlike the
		/// `LiveData` callbacks.
		/// </summary>
		static bool n_ContinueButtonEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContinueButtonEnabled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='continueButtonEnabled' and count(parameter)=0]"
		[Register ("continueButtonEnabled", "()Z", "GetContinueButtonEnabledHandler")]
		public virtual unsafe bool ContinueButtonEnabled ()
		{
			const string __id = "continueButtonEnabled.()Z";
			// The Java `boolean` result is returned directly as a C# `bool`.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_environments;
#pragma warning disable 0169
		static Delegate GetEnvironmentsHandler ()
		{
			if (cb_environments == null)
				cb_environments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Environments);
			return cb_environments;
		}

		/// <summary>
		/// Dispatches to the abstract `Environments`. A C# subclass supplies that method, or the
		/// Invoker does when the object was created in Java.
		/// </summary>
		static IntPtr n_Environments (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Environments ());
		}
#pragma warning restore 0169

		static Delegate? cb_itemSelected;
#pragma warning disable 0169
		static Delegate GetItemSelectedHandler ()
		{
			if (cb_itemSelected == null)
				cb_itemSelected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ItemSelected);
			return cb_itemSelected;
		}

		/// <summary>
		/// Hands back the managed `ItemSelected` result as a local reference that Java owns after
		/// the call.
		/// </summary>
		static IntPtr n_ItemSelected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ItemSelected ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='itemSelected' and count(parameter)=0]"
		[Register ("itemSelected", "()Landroidx/lifecycle/LiveData;", "GetItemSelectedHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData? ItemSelected ()
		{
			// Virtual call to Java's `itemSelected`. The `LiveData` wrapper owns the returned
			// local reference.
			const string __id = "itemSelected.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_loadEnvironments;
#pragma warning disable 0169
		static Delegate GetLoadEnvironmentsHandler ()
		{
			if (cb_loadEnvironments == null)
				cb_loadEnvironments = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadEnvironments);
			return cb_loadEnvironments;
		}

		/// <summary>
		/// Lets Java trigger `LoadEnvironments`, which is protected and abstract in C#, on a
		/// managed subclass.
		/// </summary>
		static void n_LoadEnvironments (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadEnvironments ();
		}
#pragma warning restore 0169

		static Delegate? cb_loadingState;
#pragma warning disable 0169
		static Delegate GetLoadingStateHandler ()
		{
			if (cb_loadingState == null)
				cb_loadingState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LoadingState);
			return cb_loadingState;
		}

		/// <summary>
		/// Forwards Java's `loadingState` call to the abstract managed method and returns its
		/// `LiveData` as a handle.
		/// </summary>
		static IntPtr n_LoadingState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LoadingState ());
		}
#pragma warning restore 0169

		static Delegate? cb_reloadData;
#pragma warning disable 0169
		static Delegate GetReloadDataHandler ()
		{
			if (cb_reloadData == null)
				cb_reloadData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReloadData);
			return cb_reloadData;
		}

		/// <summary>
		/// Bridges Java's `reloadData` call to the managed virtual, which a subclass may override.
		/// </summary>
		static void n_ReloadData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReloadData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='reloadData' and count(parameter)=0]"
		[Register ("reloadData", "()V", "GetReloadDataHandler")]
		public virtual unsafe void ReloadData ()
		{
			const string __id = "reloadData.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_selectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_;
#pragma warning disable 0169
		static Delegate GetSelectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_Handler ()
		{
			if (cb_selectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_ == null)
				cb_selectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SelectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_);
			return cb_selectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_;
		}

		/// <summary>
		/// Wraps the incoming `Environment` handle without taking ownership, because Java still
		/// holds it, and passes it to the abstract `SelectEnvironment`.
		/// </summary>
		static void n_SelectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectEnvironment (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setSelectedEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_;
#pragma warning disable 0169
		static Delegate GetSetSelectedEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_Handler ()
		{
			if (cb_setSelectedEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_ == null)
				cb_setSelectedEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectedEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_);
			return cb_setSelectedEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_;
		}

		/// <summary>
		/// Same shape as the `selectEnvironment` callback, but it targets the public virtual
		/// setter.
		/// </summary>
		static void n_SetSelectedEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedEnvironment)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var selectedEnvironment = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment> (native_selectedEnvironment, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSelectedEnvironment (selectedEnvironment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='setSelectedEnvironment' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.Environment']]"
		[Register ("setSelectedEnvironment", "(Lmobi/valrora/bellelin/pxtvui/models/Environment;)V", "GetSetSelectedEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_Handler")]
		public virtual unsafe void SetSelectedEnvironment (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment? selectedEnvironment)
		{
			// Sends the chosen environment to Java's setter. Null is sent as a zero handle.
			const string __id = "setSelectedEnvironment.(Lmobi/valrora/bellelin/pxtvui/models/Environment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((selectedEnvironment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedEnvironment).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument alive until Java has finished with its handle.
				GC.KeepAlive (selectedEnvironment);
			}
		}

	}

	/// <summary>
	/// Registered under the same Java name as the abstract class, so that Java objects of that
	/// class can be wrapped by this concrete type.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/environmentselection/EnvironmentSelectionViewModel", DoNotGenerateAcw=true)]
	internal class EnvironmentSelectionViewModelInvoker : EnvironmentSelectionViewModel {
		/// <summary>
		/// Keyed on the Invoker type, so `ThresholdType` reports the Invoker rather than the
		/// abstract class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/environmentselection/EnvironmentSelectionViewModel", typeof (EnvironmentSelectionViewModelInvoker));

		/// <summary>
		/// Constructor through which the runtime wraps an existing Java instance; it never creates
		/// a Java object itself.
		/// </summary>
		public EnvironmentSelectionViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("environments", "()Landroidx/lifecycle/LiveData;", "GetEnvironmentsHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData? Environments ()
		{
			const string __id = "environments.()Landroidx/lifecycle/LiveData;";
			// Uses abstract invocation, which always dispatches to the Java object's own
			// implementation, because the abstract C# method has no body to call.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("loadEnvironments", "()V", "GetLoadEnvironmentsHandler")]
		protected override unsafe void LoadEnvironments ()
		{
			const string __id = "loadEnvironments.()V";
			// Runs the Java `loadEnvironments` implementation of the wrapped object.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("loadingState", "()Landroidx/lifecycle/LiveData;", "GetLoadingStateHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData? LoadingState ()
		{
			const string __id = "loadingState.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Returns the loading-state `LiveData` from the Java object, or null if Java returned
			// null.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("selectEnvironment", "(Lmobi/valrora/bellelin/pxtvui/models/Environment;)V", "GetSelectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_Handler")]
		protected override unsafe void SelectEnvironment (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment? p0)
		{
			const string __id = "selectEnvironment.(Lmobi/valrora/bellelin/pxtvui/models/Environment;)V";
			// Passes the selected environment to Java's implementation and keeps it alive until
			// the call returns. Null becomes a zero handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}

		}

	}
}
