/*
 * Exposes an abstract Java player activity to C#. Its Java type parameter is bounded by a player
 * view model, but the C# class is not generic. Calls from C# go through the `_members` table,
 * which invokes the Java methods by name and signature. Calls from Java reach C# overrides through
 * the static `Get…Handler` methods: each builds a delegate once and points it at an `n_…` method,
 * which finds the managed peer and forwards the call. When a Java instance has no managed
 * subclass, `BaseInteractivePlayerActivityInvoker` stands in for it and forwards the abstract
 * members back to Java.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer {
	// Metadata.xml fixups ported to attributes:
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/BaseInteractivePlayerActivity", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerViewModel"})]
	public abstract class BaseInteractivePlayerActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity, global::Com.Syrelor.Velrevia.UI.VelreViaPlayerView.IExitEnrichModeHandler {



		// Cached delegate for `getAnalyticsTrackState`; it stays null until Java first asks for
		// the handler.
		static Delegate? cb_getAnalyticsTrackState;
		protected override global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='BaseInteractivePlayerActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// Virtual invocation lets a Java override run. `TransferLocalRef` hands the
				// returned local reference to the wrapper, so it is released there.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Caches the `getContentSource` callback even though the property is abstract, so Java
		// calls can reach a C# subclass's override.
		static Delegate? cb_getContentSource;
		public abstract global::AndroidX.Lifecycle.LiveData ContentSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='BaseInteractivePlayerActivity']/method[@name='getContentSource' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContentSource", "()Landroidx/lifecycle/LiveData;", "GetGetContentSourceHandler")]
			get;
		}

		// The connector string is empty and the property is not virtual, so Java-side calls never
		// route into managed code here.
		protected unsafe bool ShouldPostponeTracking {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='BaseInteractivePlayerActivity']/method[@name='getShouldPostponeTracking' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getShouldPostponeTracking", "()Z", "")]
			get {
				const string __id = "getShouldPostponeTracking.()Z";
				// Nonvirtual invocation runs this Java class's own getter and bypasses any
				// subclass override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='BaseInteractivePlayerActivity']/method[@name='setShouldPostponeTracking' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setShouldPostponeTracking", "(Z)V", "")] 
			set {
				const string __id = "setShouldPostponeTracking.(Z)V";
				// One stack slot for the single boolean argument. It lives only until the setter
				// returns, which is long enough because the call below is synchronous.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
		// Same lazy cache pattern as the other callback fields, filled by the matching
		// `Get…Handler` method.
		static Delegate? cb_onExitRequested;
		static Delegate? cb_retrieveInteractiveContentType;

		// Looked up by the name given in the `Register` attribute above. The first call wraps
		// `n_GetAnalyticsTrackState` in a delegate, and later calls return that same delegate.
		static Delegate? GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because JNI only lends `native__this` for the duration of
			// this call.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.BaseInteractivePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.BaseInteractivePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference, which the Java caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}

		// Used when wrapping an existing Java object; `transfer` says whether this wrapper takes
		// over the reference.
		protected BaseInteractivePlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='BaseInteractivePlayerActivity']/constructor[@name='BaseInteractivePlayerActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseInteractivePlayerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for example when Java created
			// the activity and this peer is being attached, so no second instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Uses the runtime type so that a C# subclass creates an instance of its own
			// registered Java class through the no-argument `()V` constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be stored before the constructor runs so that callbacks made during
			// construction find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above, which finishes the two-step
			// creation.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Handler for `getContentSource`; it builds its delegate on first use and caches it in
		// `cb_getContentSource`.
		static Delegate? GetGetContentSourceHandler ()
		{
			if (cb_getContentSource == null)
				cb_getContentSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentSource);
			return cb_getContentSource;
		}

		static IntPtr n_GetContentSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.BaseInteractivePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.BaseInteractivePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Whatever `LiveData` the C# override returns is handed to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.ContentSource);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='BaseInteractivePlayerActivity']/method[@name='onExitRequested' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onExitRequested", "()V", "GetOnExitRequestedHandler")]
		public virtual unsafe void OnExitRequested ()
		{
			const string __id = "onExitRequested.()V";
			// Virtual dispatch, so a Java subclass's `onExitRequested` runs when called from C#.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Registered for the exit handler interface method, so Java calls to `onExitRequested` can
		// land in a C# override.
		static Delegate? GetOnExitRequestedHandler ()
		{
			if (cb_onExitRequested == null)
				cb_onExitRequested = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnExitRequested);
			return cb_onExitRequested;
		}

		static void n_OnExitRequested (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.BaseInteractivePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.BaseInteractivePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual C# method, so a C# override receives exit requests from
			// Java.
			__this.OnExitRequested ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='BaseInteractivePlayerActivity']/method[@name='retrieveInteractiveContentType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("retrieveInteractiveContentType", "()Ljava/lang/String;", "GetRetrieveInteractiveContentTypeHandler")]
		public abstract unsafe string? RetrieveInteractiveContentType ();

		// Caches the callback for the abstract `retrieveInteractiveContentType`, which every
		// concrete C# subclass must supply.
		static Delegate? GetRetrieveInteractiveContentTypeHandler ()
		{
			if (cb_retrieveInteractiveContentType == null)
				cb_retrieveInteractiveContentType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RetrieveInteractiveContentType);
			return cb_retrieveInteractiveContentType;
		}

		static IntPtr n_RetrieveInteractiveContentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.BaseInteractivePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.BaseInteractivePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string that is returned to the caller.
			return JNIEnv.NewString (__this.RetrieveInteractiveContentType ());
		}

		// `new` hides the base class's class reference so this one points to the interactive
		// player's own Java class.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Keyed to the Java class name. Every `_members.InstanceMethods` call in this class
		// resolves method ids against this class.
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/BaseInteractivePlayerActivity", typeof (BaseInteractivePlayerActivity));

		// Makes base-class code use this class's member table rather than its own.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Reports this binding's Java class to the runtime's method dispatch.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// The managed counterpart of `ThresholdClass`, taken from the same member table.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	// Metadata.xml fixups ported to attributes:
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/BaseInteractivePlayerActivity", DoNotGenerateAcw=true)]
	internal class BaseInteractivePlayerActivityInvoker : BaseInteractivePlayerActivity {

		/// <summary>
		/// Registered with the invoker's own type but the same Java class name, so lookups resolve
		/// against the abstract Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/BaseInteractivePlayerActivity", typeof (BaseInteractivePlayerActivityInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Instances are created by the runtime around an existing handle and are never created
		/// with `new` from C#.
		/// </summary>
		public BaseInteractivePlayerActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Overrides the view model class member inherited from the base activity by asking the
		/// Java object for its class.
		/// </summary>
		protected override global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='BaseInteractivePlayerActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				// Abstract invocation dispatches to whatever concrete Java class the wrapped
				// object really has.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// `TransferLocalRef` lets the returned `Class` wrapper own and release the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Implements the abstract property for Java objects that have no C# subclass.
		/// </summary>
		public override global::AndroidX.Lifecycle.LiveData ContentSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='BaseInteractivePlayerActivity']/method[@name='getContentSource' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContentSource", "()Landroidx/lifecycle/LiveData;", "GetGetContentSourceHandler")]
			get {
				const string __id = "getContentSource.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("retrieveInteractiveContentType", "()Ljava/lang/String;", "GetRetrieveInteractiveContentTypeHandler")]
		public override unsafe string? RetrieveInteractiveContentType ()
		{
			const string __id = "retrieveInteractiveContentType.()Ljava/lang/String;";
			// Calls the Java implementation, because the abstract C# method has no body to fall
			// back on.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Converts the Java string to a managed string and releases the local reference
			// through `TransferLocalRef`.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
