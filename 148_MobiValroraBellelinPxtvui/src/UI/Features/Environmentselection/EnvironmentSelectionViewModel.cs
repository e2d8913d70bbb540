/*
 * Gives managed code an abstract view of a Java view model class and lets subclasses override its
 * behaviour. Non-abstract members such as CloseEvent, ContinueButtonClicked and
 * SetSelectedEnvironment call the Java method through _members. The abstract members Environments,
 * LoadEnvironments, LoadingState and SelectEnvironment have no body in the base class. When a Java
 * object must be wrapped and no more specific managed type fits, the Java.Interop runtime uses
 * EnvironmentSelectionViewModelInvoker, which implements those members by calling Java. Calls in
 * the other direction arrive at the static n_ callbacks. Each callback finds the managed peer and
 * calls the matching member, so managed overrides answer Java. The Get...Handler methods named in
 * the Register attributes create and cache the delegates for those callbacks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection {
	/// <summary>
	/// Binds to an existing Java class; the type is abstract, so a managed caller needs a subclass
	/// or the Invoker to get an instance.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/environmentselection/EnvironmentSelectionViewModel", DoNotGenerateAcw=true)]
	public abstract class EnvironmentSelectionViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {
		/// <summary>
		/// Eleven cached callback delegates, one for each Java method that carries a handler name;
		/// each is built lazily.
		/// </summary>
		static Delegate? cb_closeEvent;
		static Delegate? cb_closeView;
		static Delegate? cb_continueButtonClicked;
		static Delegate? cb_continueButtonEnabled;
		static Delegate? cb_environments;
		static Delegate? cb_itemSelected;
		static Delegate? cb_loadEnvironments;
		static Delegate? cb_loadingState;
		static Delegate? cb_reloadData;
		static Delegate? cb_selectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_;
		static Delegate? cb_setSelectedEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_;

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='environments' and count(parameter)=0]"
		[Register ("environments", "()Landroidx/lifecycle/LiveData;", "GetEnvironmentsHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData Environments ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='loadEnvironments' and count(parameter)=0]"
		[Register ("loadEnvironments", "()V", "GetLoadEnvironmentsHandler")]
		protected abstract void LoadEnvironments ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='loadingState' and count(parameter)=0]"
		[Register ("loadingState", "()Landroidx/lifecycle/LiveData;", "GetLoadingStateHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData LoadingState ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='selectEnvironment' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.Environment']]"
		[Register ("selectEnvironment", "(Lmobi/valrora/bellelin/pxtvui/models/Environment;)V", "GetSelectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_Handler")]
		protected abstract void SelectEnvironment (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment? p0);

		/// <summary>
		/// Returns the JNI class handle for this Java class, hiding the base type's member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Method lookups in this type resolve through this table against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType describe this binding's own Java class and managed
			// type to the base machinery.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; subclasses and the Invoker chain to this constructor.
		/// </summary>
		protected EnvironmentSelectionViewModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EnvironmentSelectionViewModel ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as when Java built it first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The start, set-handle and finish sequence creates the Java object with "()V" and
			// binds this wrapper to it. The local reference passes to the wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built once per process on the first request; later calls return the cached delegate.
		/// </summary>
		static Delegate GetCloseEventHandler ()
		{
			if (cb_closeEvent == null)
				cb_closeEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CloseEvent);
			return cb_closeEvent;
		}

		static IntPtr n_CloseEvent (IntPtr jnienv, IntPtr native__this)
		{
			// Java's closeEvent call reaches the managed CloseEvent, so a subclass override
			// supplies the LiveData. The result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CloseEvent ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='closeEvent' and count(parameter)=0]"
		[Register ("closeEvent", "()Landroidx/lifecycle/LiveData;", "GetCloseEventHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData CloseEvent ()
		{
			const string __id = "closeEvent.()Landroidx/lifecycle/LiveData;";
			// A virtual call through Java, so a Java subclass implementation of closeEvent is the
			// one that runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Assumes Java returns non-null; a null result is not checked.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate GetCloseViewHandler ()
		{
			if (cb_closeView == null)
				cb_closeView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseView);
			return cb_closeView;
		}

		/// <summary>
		/// Callback for Java's closeView; the peer is found without taking ownership of
		/// native__this.
		/// </summary>
		static void n_CloseView (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CloseView ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='closeView' and count(parameter)=0]"
		[Register ("closeView", "()V", "GetCloseViewHandler")]
		protected virtual unsafe void CloseView ()
		{
			// Protected in managed code, but it still reaches the Java method through the same
			// virtual call.
			const string __id = "closeView.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetContinueButtonClickedHandler ()
		{
			if (cb_continueButtonClicked == null)
				cb_continueButtonClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ContinueButtonClicked);
			return cb_continueButtonClicked;
		}

		/// <summary>
		/// Routes Java's continueButtonClicked to the managed member, so an override here handles
		/// the click.
		/// </summary>
		static void n_ContinueButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ContinueButtonClicked ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='continueButtonClicked' and count(parameter)=0]"
		[Register ("continueButtonClicked", "()V", "GetContinueButtonClickedHandler")]
		public virtual unsafe void ContinueButtonClicked ()
		{
			const string __id = "continueButtonClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetContinueButtonEnabledHandler ()
		{
			if (cb_continueButtonEnabled == null)
				cb_continueButtonEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ContinueButtonEnabled);
			return cb_continueButtonEnabled;
		}

		/// <summary>
		/// A boolean crosses JNI directly, so no handle conversion is needed.
		/// </summary>
		static bool n_ContinueButtonEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ContinueButtonEnabled ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='continueButtonEnabled' and count(parameter)=0]"
		[Register ("continueButtonEnabled", "()Z", "GetContinueButtonEnabledHandler")]
		public virtual unsafe bool ContinueButtonEnabled ()
		{
			// "Z" is the JNI code for boolean, matching InvokeVirtualBooleanMethod.
			const string __id = "continueButtonEnabled.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate GetEnvironmentsHandler ()
		{
			if (cb_environments == null)
				cb_environments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Environments);
			return cb_environments;
		}

		/// <summary>
		/// Calls the abstract Environments, so the answer comes from whichever concrete managed
		/// subclass wraps this Java object.
		/// </summary>
		static IntPtr n_Environments (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Environments ());
		}

		static Delegate GetItemSelectedHandler ()
		{
			if (cb_itemSelected == null)
				cb_itemSelected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ItemSelected);
			return cb_itemSelected;
		}

		static IntPtr n_ItemSelected (IntPtr jnienv, IntPtr native__this)
		{
			// The LiveData from ItemSelected returns to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ItemSelected ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='itemSelected' and count(parameter)=0]"
		[Register ("itemSelected", "()Landroidx/lifecycle/LiveData;", "GetItemSelectedHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData ItemSelected ()
		{
			const string __id = "itemSelected.()Landroidx/lifecycle/LiveData;";
			// Same pattern as CloseEvent, with a different Java method key.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate GetLoadEnvironmentsHandler ()
		{
			if (cb_loadEnvironments == null)
				cb_loadEnvironments = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadEnvironments);
			return cb_loadEnvironments;
		}

		/// <summary>
		/// LoadEnvironments is protected abstract. This nested static callback can still call it,
		/// and dispatch reaches the concrete override.
		/// </summary>
		static void n_LoadEnvironments (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadEnvironments ();
		}

		static Delegate GetLoadingStateHandler ()
		{
			if (cb_loadingState == null)
				cb_loadingState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LoadingState);
			return cb_loadingState;
		}

		static IntPtr n_LoadingState (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the LoadingState LiveData to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LoadingState ());
		}

		static Delegate GetReloadDataHandler ()
		{
			if (cb_reloadData == null)
				cb_reloadData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReloadData);
			return cb_reloadData;
		}

		static void n_ReloadData (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's reloadData to the managed member.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReloadData ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='reloadData' and count(parameter)=0]"
		[Register ("reloadData", "()V", "GetReloadDataHandler")]
		public virtual unsafe void ReloadData ()
		{
			const string __id = "reloadData.()V";
			// No arguments and no result, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetSelectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_Handler ()
		{
			if (cb_selectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_ == null)
				cb_selectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SelectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_);
			return cb_selectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_;
		}

		/// <summary>
		/// p0 may be null when Java passes null. The wrapper is looked up without ownership because
		/// Java still holds the reference.
		/// </summary>
		static void n_SelectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment? p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the concrete override of the abstract SelectEnvironment.
			__this.SelectEnvironment (p0);
		}

		static Delegate GetSetSelectedEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_Handler ()
		{
			if (cb_setSelectedEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_ == null)
				cb_setSelectedEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectedEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_);
			return cb_setSelectedEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_;
		}

		static void n_SetSelectedEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedEnvironment)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up the selected Environment without taking ownership; the value can be null.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment? selectedEnvironment = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment> (native_selectedEnvironment, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectedEnvironment (selectedEnvironment);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='setSelectedEnvironment' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.Environment']]"
		[Register ("setSelectedEnvironment", "(Lmobi/valrora/bellelin/pxtvui/models/Environment;)V", "GetSetSelectedEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_Handler")]
		public virtual unsafe void SetSelectedEnvironment (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment? selectedEnvironment)
		{
			const string __id = "setSelectedEnvironment.(Lmobi/valrora/bellelin/pxtvui/models/Environment;)V";
			try {
				// One argument slot matches the single Environment parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (selectedEnvironment);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument wrapper alive until the Java call has finished.
				GC.KeepAlive (selectedEnvironment);
			}
		}

		/// <summary>
		/// A static per-class table of Java class and method IDs, shared by all instances and used
		/// by every member above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/environmentselection/EnvironmentSelectionViewModel", typeof (EnvironmentSelectionViewModel));

	}

	/// <summary>
	/// Concrete wrapper the Java.Interop runtime uses when a Java object of this class has no more
	/// specific managed type; it is registered under the same Java name.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/environmentselection/EnvironmentSelectionViewModel", DoNotGenerateAcw=true)]
	internal class EnvironmentSelectionViewModelInvoker : EnvironmentSelectionViewModel {
		/// <summary>
		/// Only wraps existing Java objects; this type never creates a Java instance.
		/// </summary>
		public EnvironmentSelectionViewModelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Uses its own table, so lookups report the Invoker as the managed peer type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='environments' and count(parameter)=0]"
		[Register ("environments", "()Landroidx/lifecycle/LiveData;", "GetEnvironmentsHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Environments ()
		{
			const string __id = "environments.()Landroidx/lifecycle/LiveData;";
			// InvokeAbstractObjectMethod always dispatches virtually, because the managed base has
			// no body to fall back on.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned local reference passes to the wrapper; a null result is not checked.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='loadEnvironments' and count(parameter)=0]"
		[Register ("loadEnvironments", "()V", "GetLoadEnvironmentsHandler")]
		protected override unsafe void LoadEnvironments ()
		{
			const string __id = "loadEnvironments.()V";
			// Runs the Java object's own loadEnvironments implementation.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='loadingState' and count(parameter)=0]"
		[Register ("loadingState", "()Landroidx/lifecycle/LiveData;", "GetLoadingStateHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData LoadingState ()
		{
			const string __id = "loadingState.()Landroidx/lifecycle/LiveData;";
			// Same virtual path as Environments, for loadingState.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionViewModel']/method[@name='selectEnvironment' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.Environment']]"
		[Register ("selectEnvironment", "(Lmobi/valrora/bellelin/pxtvui/models/Environment;)V", "GetSelectEnvironment_Lmobi_valrora_bellelin_pxtvui_models_Environment_Handler")]
		protected override unsafe void SelectEnvironment (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment? p0)
		{
			const string __id = "selectEnvironment.(Lmobi/valrora/bellelin/pxtvui/models/Environment;)V";
			try {
				// Fills one slot with p0 and makes an abstract virtual call; p0 is then kept alive
				// until the call returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// A separate table for the same Java class, recording the Invoker as the managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/environmentselection/EnvironmentSelectionViewModel", typeof (EnvironmentSelectionViewModelInvoker));

	}
}
