/*
 * Lets managed code use a Java activity class, and lets Java call back into managed overrides of
 * it. Calls from managed code go through the static _members table, which finds a Java method by
 * its name and JNI signature and invokes it on the wrapped object. Calls from Java arrive at the
 * static n_ methods. Each n_ method looks up the managed peer for the Java object and then runs
 * the managed member. The Register attributes name the Get...Handler methods, and these create and
 * cache the delegates that connect Java to the n_ methods. The constructor must bind a Java object
 * to this wrapper before any instance call is made.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to an existing Java class under this exact name, so
	/// that Java class must be present in the app.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/environmentselection/EnvironmentSelectionActivity", DoNotGenerateAcw=true)]
	public class EnvironmentSelectionActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {
		/// <summary>
		/// Cached callback delegates, one per overridable Java method; each stays null until its
		/// handler is first requested and is then reused.
		/// </summary>
		static Delegate? cb_getAnalyticsTrackState;
		static Delegate? cb_getViewModelClass;
		static Delegate? cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Environment_;

		/// <summary>
		/// Returns the JNI class handle held by _members; `new` hides the base type's member so
		/// this type's own Java class is returned.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Method lookups made by the base machinery use this table, so they resolve against
			// this Java class rather than the base one.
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the incoming reference.
		/// </summary>
		protected EnvironmentSelectionActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EnvironmentSelectionActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object first, so a second
			// Java instance must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object with the no-argument constructor "()V". Passing GetType()
			// lets a managed subclass map to its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this wrapper the owner of the returned local reference. The
			// handle is set between the start and finish steps, so the wrapper is bound before
			// creation completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Builds the delegate only on the first request. JNINativeWrapper.CreateDelegate wraps
		/// n_GetAnalyticsTrackState so that a managed exception is passed across the JNI boundary.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves ownership of native__this with the caller,
		/// and ToLocalJniHandle hands Java a new local reference to the result.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AnalyticsTrackState);
		}

		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// The "name.signature" key picks the cached method ID; it must match the Register
				// attribute exactly.
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result's local reference passes to the returned wrapper. The null-forgiving
				// operator means a null result from Java is not checked here.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as n_GetAnalyticsTrackState, reading ViewModelClass so that a managed
			// override answers Java's getViewModelClass call.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ViewModelClass);
		}

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the java.lang.Class returned by the Java getViewModelClass method.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Environment_Handler ()
		{
			if (cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Environment_ == null)
				cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Environment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Environment_);
			return cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Environment_;
		}

		/// <summary>
		/// Both peers are looked up without taking ownership because Java still owns its arguments;
		/// item can be null when Java passes null.
		/// </summary>
		static void n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Environment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment? item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.AdapterItemSelected (item);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionActivity']/method[@name='adapterItemSelected' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.Environment']]"
		[Register ("adapterItemSelected", "(Lmobi/valrora/bellelin/pxtvui/models/Environment;)V", "GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Environment_Handler")]
		public virtual unsafe void AdapterItemSelected (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment? item)
		{
			const string __id = "adapterItemSelected.(Lmobi/valrora/bellelin/pxtvui/models/Environment;)V";
			try {
				// One stack slot matches the single Environment parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (item);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps item alive until the Java call returns, so its handle cannot be collected
				// during the call.
				GC.KeepAlive (item);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionActivity']/method[@name='getIntent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent? GetIntent (global::Android.Content.Context? context)
		{
			// Static call: no instance is needed, and the lookup uses the class's static method
			// table.
			const string __id = "getIntent.(Landroid/content/Context;)Landroid/content/Intent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is not null-forgiven, so callers must handle a null Intent.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.environmentselection']/class[@name='EnvironmentSelectionActivity']/method[@name='getIntentDeepLink' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("getIntentDeepLink", "(Landroid/content/Context;Landroid/content/Intent;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent? GetIntentDeepLink (global::Android.Content.Context? context, global::Android.Content.Intent? intent)
		{
			const string __id = "getIntentDeepLink.(Landroid/content/Context;Landroid/content/Intent;)Landroid/content/Intent;";
			try {
				// Argument slots must follow the order in the signature: context first, then
				// intent.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (intent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are kept alive through the call, for the same reason as in
				// AdapterItemSelected.
				GC.KeepAlive (context);
				GC.KeepAlive (intent);
			}
		}

		/// <summary>
		/// A static table keyed by the Java class name; it caches the class reference and method
		/// IDs for every member above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/environmentselection/EnvironmentSelectionActivity", typeof (EnvironmentSelectionActivity));

	}
}
