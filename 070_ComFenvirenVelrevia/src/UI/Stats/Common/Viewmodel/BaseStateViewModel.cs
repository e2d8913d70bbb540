/*
 * Wraps an abstract Java ViewModel that loads data for a screen and exposes its state through a
 * BaseDataState. The virtual members can be overridden in C#: when Java calls one of them on a
 * managed subclass, it enters through an n_ static callback, which finds the managed instance and
 * calls the override. Each callback is built lazily by the handler method named in the member's
 * registration. FirstLoad, by contrast, always runs the Java implementation directly.
 * BaseStateViewModelInvoker lets the runtime wrap a Java instance whose concrete class has no
 * managed type, since the abstract class cannot be instantiated.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel {
	/// <summary>
	/// <para>Base <c>ViewModel</c> used to load some data and show it on the screen. The logic is: <br /> • Onstart call <c><ref kind="method" cref="Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel.LoadData()" /></c> <br /> • Then make request <br /> • If <c>loadData</c> returned <c>true</c> - show loading state, otherwise do not - data has already been loaded successfully</para>
	/// </summary>
	/// <java-name>com/fenviren/velrevia/ui/stats/common/viewmodel/BaseStateViewModel</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/common/viewmodel/BaseStateViewModel", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA"})]
	public abstract class BaseStateViewModel : global::AndroidX.Lifecycle.ViewModel {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/common/viewmodel/BaseStateViewModel", typeof (BaseStateViewModel));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BaseStateViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Caches the callback delegate, so it is built only once across all instances.
		static Delegate cb_getBaseDataState;

		// The runtime finds this method by the name given in the BaseDataState getter's
		// registration, and calls it while registering native methods for a managed subclass.
		static Delegate GetGetBaseDataStateHandler ()
		{
			if (cb_getBaseDataState == null)
				cb_getBaseDataState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBaseDataState);
			return cb_getBaseDataState;
		}

		static IntPtr n_GetBaseDataState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the Java caller, so this wrapper must
			// not take ownership of it.
			global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference for Java to receive; a null property value becomes a
			// null Java reference.
			return JNIEnv.ToLocalJniHandle (__this.BaseDataState);
		}

		public virtual unsafe global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState BaseDataState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common.viewmodel']/class[@name='BaseStateViewModel']/method[@name='getBaseDataState' and count(parameter)=0]"
			[Register ("getBaseDataState", "()Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState;", "GetGetBaseDataStateHandler")]
			get {
				const string __id = "getBaseDataState.()Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState;";
				try {
					// Virtual dispatch, so a Java subclass's override of getBaseDataState is the
					// one that runs.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>This method will be called only once on first load</para>
		/// </summary>
		/// <java-name>firstLoad</java-name>
		[Register ("firstLoad", "()V", "")]
		protected unsafe void FirstLoad ()
		{
			const string __id = "firstLoad.()V";
			try {
				// Nonvirtual and protected: only this class's Java implementation runs, and a
				// managed subclass cannot replace it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// One lazily built delegate per overridable method, following the same pattern as
		// cb_getBaseDataState.
		static Delegate cb_loadData_Z;
		static Delegate cb_reloadData_Z;
		static Delegate cb_stopLoading;

		static Delegate GetLoadData_ZHandler ()
		{
			if (cb_loadData_Z == null)
				cb_loadData_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_LoadData_Z);
			return cb_loadData_Z;
		}

		static void n_LoadData_Z (IntPtr jnienv, IntPtr native__this, bool force)
		{
			global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The force flag from Java is passed to the managed LoadData unchanged.
			__this.LoadData (force);
		}

		static Delegate GetReloadData_ZHandler ()
		{
			if (cb_reloadData_Z == null)
				cb_reloadData_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ReloadData_Z);
			return cb_reloadData_Z;
		}

		static void n_ReloadData_Z (IntPtr jnienv, IntPtr native__this, bool force)
		{
			global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reaches a managed ReloadData override when Java calls reloadData on a managed
			// subclass.
			__this.ReloadData (force);
		}

		static Delegate GetStopLoadingHandler ()
		{
			if (cb_stopLoading == null)
				cb_stopLoading = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopLoading);
			return cb_stopLoading;
		}

		static void n_StopLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The same route for stopLoading, which has no arguments.
			__this.StopLoading ();
		}

		/// <java-name>&lt;init&gt;</java-name>
		[Register (".ctor", "()V", "")]
		public unsafe BaseStateViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type, so a managed subclass gets a Java object of its own
				// generated class.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <java-name>loadData</java-name>
		[Register ("loadData", "(Z)V", "GetLoadData_ZHandler")]
		protected virtual unsafe void LoadData (bool force)
		{
			const string __id = "loadData.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool goes as a JNI boolean in a one-slot argument array allocated on the stack.
			__args [0] = new JniArgumentValue (force);
			// Virtual dispatch, so the override in the concrete Java or managed subclass runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <java-name>reloadData</java-name>
		[Register ("reloadData", "(Z)V", "GetReloadData_ZHandler")]
		public virtual unsafe void ReloadData (bool force)
		{
			const string __id = "reloadData.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (force);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <java-name>stopLoading</java-name>
		[Register ("stopLoading", "()V", "GetStopLoadingHandler")]
		public virtual unsafe void StopLoading ()
		{
			const string __id = "stopLoading.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}

	/// <summary>
	/// Registered under the same Java class, so Java objects of that class with no more specific
	/// managed type are wrapped by this concrete class.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/common/viewmodel/BaseStateViewModel", DoNotGenerateAcw=true)]
	internal class BaseStateViewModelInvoker : BaseStateViewModel {

		/// <summary>
		/// The runtime calls this constructor with an existing handle and never creates a new Java
		/// object through it.
		/// </summary>
		public BaseStateViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the invoker type, so ManagedPeerType reports BaseStateViewModelInvoker rather
		/// than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/common/viewmodel/BaseStateViewModel", typeof (BaseStateViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}

}
