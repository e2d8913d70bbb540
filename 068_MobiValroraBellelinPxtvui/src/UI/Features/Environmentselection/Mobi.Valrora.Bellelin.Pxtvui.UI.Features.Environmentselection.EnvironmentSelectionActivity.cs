/*
 * Wraps a Java activity so that C# code can drive it and Java can call back into C# overrides of
 * it. Calls from C# go out through the single static `_members` table, by the Java method name and
 * type signature. Calls from Java come in through the static `n_` callbacks, which the runtime
 * finds through the handler name in each `Register` attribute. Object arguments cross as raw JNI
 * handles and stay reachable through `GC.KeepAlive` until the call returns. Returned handles are
 * wrapped with `TransferLocalRef`, so the wrapper takes over the local reference.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection {
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/environmentselection/EnvironmentSelectionActivity", DoNotGenerateAcw=true)]
	public class EnvironmentSelectionActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {
		/// <summary>
		/// Holds this class's JNI type name and the managed type it maps to, and resolves every
		/// `__id` string below against that Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/environmentselection/EnvironmentSelectionActivity", typeof (EnvironmentSelectionActivity));

		/// <summary>
		/// `new` hides the base class's member, so code that reads `class_ref` on this type gets
		/// this Java class and not the base one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, reports this exact class to the base plumbing, so calls
		/// made through this wrapper resolve against this class's methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; `transfer` tells whether this wrapper now owns
		/// the reference it was given.
		/// </summary>
		protected EnvironmentSelectionActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe EnvironmentSelectionActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the base constructor already bound this wrapper to a Java
			// object, so creating another would leave two Java objects for one wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing `GetType()` rather than this class lets a C# subclass create an instance of
			// its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle must be set before `FinishCreateInstance` runs the Java constructor, so
			// any callback made during that constructor finds this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Null until Java first asks for the handler, then reused for every later call.
		/// </summary>
		static Delegate? cb_getAnalyticsTrackState;
#pragma warning disable 0169
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Runs when Java calls `getAnalyticsTrackState` on an object whose wrapper overrides it.
		/// `DoNotTransfer` is used because Java still owns `native__this`, and the result goes back
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the value from the Java getter through a virtual call, so an override in Java is
		/// honoured.
		/// </summary>
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.RegisterAttribute ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getViewModelClass;
#pragma warning disable 0169
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.RegisterAttribute ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Environment_;
#pragma warning disable 0169
		static Delegate GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Environment_Handler ()
		{
			if (cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Environment_ == null)
				cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Environment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Environment_);
			return cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Environment_;
		}

		/// <summary>
		/// Takes both handles without owning them and forwards the item to the managed
		/// `AdapterItemSelected`, so a C# override receives the selection.
		/// </summary>
		static void n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Environment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection.EnvironmentSelectionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment> (native_item, JniHandleOwnership.DoNotTransfer)!;
			__this.AdapterItemSelected (item);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("adapterItemSelected", "(Lmobi/valrora/bellelin/pxtvui/models/Environment;)V", "GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Environment_Handler")]
		public virtual unsafe void AdapterItemSelected (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Environment? item)
		{
			const string __id = "adapterItemSelected.(Lmobi/valrora/bellelin/pxtvui/models/Environment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `item` from being collected before the Java call has finished with its
				// handle.
				GC.KeepAlive (item);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent? GetIntent (global::Android.Content.Context? context)
		{
			const string __id = "getIntent.(Landroid/content/Context;)Landroid/content/Intent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getIntentDeepLink", "(Landroid/content/Context;Landroid/content/Intent;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent? GetIntentDeepLink (global::Android.Content.Context? context, global::Android.Content.Intent? intent)
		{
			const string __id = "getIntentDeepLink.(Landroid/content/Context;Landroid/content/Intent;)Landroid/content/Intent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (intent);
			}
		}

	}
}
