/*
 * Connects a Java fragment class to .NET through JNI so that managed code can create it, call its
 * methods, and override them. Each Java method is handled by four members that work together. A
 * static delegate field is filled lazily by a handler getter named in the Register attribute. A
 * static n_ marshaler is called from Java, finds the managed peer and converts the JNI arguments.
 * A public or protected member packs its arguments into JniArgumentValue slots and calls the Java
 * method virtually. Every call resolves its Java class and method through the one static _members
 * table, so the Java class name and each signature string must stay exactly as Java declares them.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub {
	/// <java-name>
	/// mobi/valrora/bellelin/pxtvui/ui/features/hub/HubFragment
	/// </java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/hub/HubFragment", DoNotGenerateAcw=true)]
	public class HubFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IShowAllClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneCategoryClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Apprating.AppRatingView.IListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListener {
		/// <summary>
		/// Hides the base class_ref and returns the JNI class handle looked up through this class's
		/// own _members table rather than the base class's table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base binding machinery this class's member table, so lookups made through
		/// base-class code resolve against the HubFragment Java class instead of the parent
		/// fragment class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the JNI handle of the HubFragment Java class to the base machinery; it pairs with
		/// ThresholdType below, which supplies the managed side.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the managed type recorded in _members, which is always HubFragment itself even
		/// when the running object is a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object needs a managed wrapper; transfer says whether this
		/// wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected HubFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and shared by every instance and every static call in this class. The Java class
		/// name must match the Register attribute on the class, because all method IDs are looked
		/// up under it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/hub/HubFragment", typeof (HubFragment));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/constructor[@name='HubFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HubFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so a non-zero handle here means a Java
			// object is already attached; returning avoids creating a second Java instance for the
			// same managed object.
			if (Handle != IntPtr.Zero)
				return;

			// Uses GetType() rather than typeof(HubFragment), so a managed subclass gets an
			// instance of its own Java class; "()V" selects the no-argument Java constructor.
			var __this = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be attached before FinishCreateInstance runs, because that step runs
			// the Java constructor, and any callback into managed code from inside it needs to
			// find this peer.
			SetHandle (__this.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <java-name>
		/// TAG_HOME
		/// </java-name>
		[global::Android.Runtime.Register ("TAG_HOME")]
		public const string TagHome = (string) "tag_home";

		/// <summary>
		/// Holds the JNI callback for getAnalyticsTrackState; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate? cb_getAnalyticsTrackState;
		/// <summary>
		/// The runtime finds this method by the name given as the third Register argument and uses
		/// the returned delegate to wire the Java method to n_GetAnalyticsTrackState.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			// Creates the wrapper delegate on the first request only; later requests return the
			// cached instance.
			if (cb_getAnalyticsTrackState is null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Runs when Java calls getAnalyticsTrackState on an object that has a managed peer. It
		/// looks up the peer without taking ownership of native__this, reads the property, which
		/// runs any managed override, and returns a new local JNI handle for Java to use.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AnalyticsTrackState);
		}

		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// The key is the Java method name joined to its JNI signature; _members uses it to
				// find and cache the method ID.
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
		// Virtual dispatch means a Java subclass override of getAnalyticsTrackState runs instead
		// of this class's own body.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so the
				// caller does not have to delete it.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Holds the JNI callback for hasTrackingEnabled, which is created on first request in the
		/// same way as the other handlers.
		/// </summary>
		static Delegate? cb_hasTrackingEnabled;
		static Delegate GetHasTrackingEnabledHandler ()
		{
			if (cb_hasTrackingEnabled is null)
				cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasTrackingEnabled);
			return cb_hasTrackingEnabled;
		}

		/// <summary>
		/// The Java boolean is returned as a plain bool, so no handle conversion is needed on the
		/// way back to Java.
		/// </summary>
		static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasTrackingEnabled;
		}

		protected override unsafe bool HasTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
			[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				// The "()Z" part of the key declares no parameters and a boolean result; it must
				// match the Java declaration or the method lookup fails.
				const string __id = "hasTrackingEnabled.()Z";
		// The boolean comes back by value, so there is no local reference to release afterwards.
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Holds the JNI callback for getViewModelClass, created on the first handler request.
		/// </summary>
		static Delegate? cb_getViewModelClass;
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass is null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		/// <summary>
		/// Returns the java.lang.Class that the managed property yields, as a fresh local handle
		/// that Java owns after the return.
		/// </summary>
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ViewModelClass);
		}

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
		// Called virtually, so a subclass that overrides getViewModelClass supplies the Class
		// returned here.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='createForUserType' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.UserType']]"
		[Register ("createForUserType", "(Lmobi/valrora/bellelin/pxtvui/enums/UserType;)Lmobi/valrora/bellelin/pxtvui/ui/features/hub/HubFragment;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubFragment? CreateForUserType (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType? currentUserType)
		{
			// This is a static Java factory, so it goes through StaticMethods and passes no
			// instance; the signature declares one UserType parameter and a HubFragment result.
			const string __id = "createForUserType.(Lmobi/valrora/bellelin/pxtvui/enums/UserType;)Lmobi/valrora/bellelin/pxtvui/ui/features/hub/HubFragment;";
			try {
				var __a = stackalloc JniArgumentValue [1];
				// A null user type becomes IntPtr.Zero, which Java receives as null; otherwise the
				// wrapper's own handle is passed without copying the object.
				__a [0] = new JniArgumentValue (currentUserType == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentUserType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				// The result is declared nullable and has no null-forgiving operator, so a null
				// return from Java reaches the caller as null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrapper reachable until the Java call has finished, so its
				// handle cannot be released while Java is still using it.
				GC.KeepAlive (currentUserType);
			}
		}

		/// <summary>
		/// Holds the JNI callback for onAppRatingResult, which Java uses when the rating view
		/// reports a result to this fragment.
		/// </summary>
		static Delegate? cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_;
		static Delegate GetOnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_Handler ()
		{
			if (cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ is null)
				cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_);
			return cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_;
		}

		/// <summary>
		/// Unlike the other marshalers here, the argument is converted without the null-forgiving
		/// operator, so a null rating result from Java reaches OnAppRatingResult as null.
		/// </summary>
		static void n_OnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appRatingResult)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var appRatingResult = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult> (native_appRatingResult, JniHandleOwnership.DoNotTransfer);
			__this.OnAppRatingResult (appRatingResult);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='onAppRatingResult' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.AppRatingResult']]"
		[Register ("onAppRatingResult", "(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V", "GetOnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_Handler")]
		public virtual unsafe void OnAppRatingResult (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult? appRatingResult)
		{
			// The key declares one AppRatingResult parameter and a void result.
			const string __id = "onAppRatingResult.(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V";
			try {
				// One stack-allocated slot holds the single argument; it lives only for this call
				// and needs no release.
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (appRatingResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) appRatingResult).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				// Keeps appRatingResult reachable until the virtual call returns.
				GC.KeepAlive (appRatingResult);
			}
		}

		/// <summary>
		/// Holds the JNI callback for onMoreInfoButtonClick, created on the first handler request.
		/// </summary>
		static Delegate? cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		static Delegate GetOnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
		{
			if (cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ is null)
				cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
			return cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		}

		/// <summary>
		/// The swimlane ID is copied from the Java string into a .NET string, and the item is
		/// wrapped without taking over Java's reference to it.
		/// </summary>
		static void n_OnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneId, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving operator does no run-time check, so a null Java string arrives
			// here as null despite the annotation.
			var swimlaneId = JNIEnv.GetString (native_swimlaneId, JniHandleOwnership.DoNotTransfer)!;
			var item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_item, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMoreInfoButtonClick (swimlaneId, item);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='onMoreInfoButtonClick' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
		[Register ("onMoreInfoButtonClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetOnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
		public virtual unsafe void OnMoreInfoButtonClick (string? swimlaneId, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem? item)
		{
			const string __id = "onMoreInfoButtonClick.(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V";
			// Creates a Java string as a local reference, which must be released after the call;
			// the finally block does this even when the call throws.
			var native_swimlaneId = JNIEnv.NewString (swimlaneId);
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_swimlaneId);
				// Slot order must follow the JNI signature: the String goes first and the
				// SwimlaneItem second.
				__a [1] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				// Releases the local string reference; without it, repeated clicks in one native
				// frame would use up the thread's local reference table.
				JNIEnv.DeleteLocalRef (native_swimlaneId);
				GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Holds the JNI callback for onOpenStoreRequested, which takes no arguments.
		/// </summary>
		static Delegate? cb_onOpenStoreRequested;
		static Delegate GetOnOpenStoreRequestedHandler ()
		{
			if (cb_onOpenStoreRequested is null)
				cb_onOpenStoreRequested = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOpenStoreRequested);
			return cb_onOpenStoreRequested;
		}

		/// <summary>
		/// Only the receiver needs resolving because the Java method takes no parameters.
		/// </summary>
		static void n_OnOpenStoreRequested (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOpenStoreRequested ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='onOpenStoreRequested' and count(parameter)=0]"
		[Register ("onOpenStoreRequested", "()V", "GetOnOpenStoreRequestedHandler")]
		public virtual unsafe void OnOpenStoreRequested ()
		{
			const string __id = "onOpenStoreRequested.()V";
			// Passes null for the argument array because "()V" declares no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Holds the JNI callback for onShowAllClick, which Java calls with the swimlane whose
		/// show-all control was clicked.
		/// </summary>
		static Delegate? cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;
		static Delegate GetOnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_Handler ()
		{
			if (cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ is null)
				cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_);
			return cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;
		}

		/// <summary>
		/// Wraps the Java swimlane without taking over its reference and passes it to
		/// OnShowAllClick, where a managed override can handle it.
		/// </summary>
		static void n_OnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlane)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var swimlane = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (native_swimlane, JniHandleOwnership.DoNotTransfer)!;
			__this.OnShowAllClick (swimlane);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='onShowAllClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.Swimlane']]"
		[Register ("onShowAllClick", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane;)V", "GetOnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_Handler")]
		public virtual unsafe void OnShowAllClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane? swimlane)
		{
			const string __id = "onShowAllClick.(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				// A null swimlane is sent as IntPtr.Zero, which Java receives as null.
				__a [0] = new JniArgumentValue (swimlane == null ? IntPtr.Zero : ((global::Java.Lang.Object) swimlane).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				// Keeps the swimlane wrapper reachable until Java returns.
				GC.KeepAlive (swimlane);
			}
		}

		/// <summary>
		/// Holds the JNI callback for onSwimlaneCategoryClick, created on the first handler
		/// request.
		/// </summary>
		static Delegate? cb_onSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
		static Delegate GetOnSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler ()
		{
			if (cb_onSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ is null)
				cb_onSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_);
			return cb_onSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
		}

		/// <summary>
		/// Wraps the category filter from Java without taking over its reference, then forwards it
		/// to the virtual managed method.
		/// </summary>
		static void n_OnSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_categoryFilter)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var categoryFilter = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter> (native_categoryFilter, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSwimlaneCategoryClick (categoryFilter);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='onSwimlaneCategoryClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.filter.CategoryFilter']]"
		[Register ("onSwimlaneCategoryClick", "(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V", "GetOnSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler")]
		public virtual unsafe void OnSwimlaneCategoryClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter? categoryFilter)
		{
			const string __id = "onSwimlaneCategoryClick.(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				// A null filter is sent as IntPtr.Zero; otherwise the existing wrapper's handle is
				// passed.
				__a [0] = new JniArgumentValue (categoryFilter == null ? IntPtr.Zero : ((global::Java.Lang.Object) categoryFilter).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				GC.KeepAlive (categoryFilter);
			}
		}

		/// <summary>
		/// Holds the JNI callback for the five-argument onSwimlaneItemClick.
		/// </summary>
		static Delegate? cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_;
		static Delegate GetOnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_Handler ()
		{
			if (cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_ is null)
				cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_);
			return cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both Java strings into .NET strings and wraps the view holder and the item
		/// without taking ownership. The position arrives as a value and is forwarded unchanged.
		/// </summary>
		static void n_OnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneId, IntPtr native_viewHolder, int position, IntPtr native_swimlaneItem, IntPtr native_uri)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var swimlaneId = JNIEnv.GetString (native_swimlaneId, JniHandleOwnership.DoNotTransfer)!;
			var viewHolder = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (native_viewHolder, JniHandleOwnership.DoNotTransfer)!;
			var swimlaneItem = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_swimlaneItem, JniHandleOwnership.DoNotTransfer)!;
			var uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSwimlaneItemClick (swimlaneId, viewHolder, position, swimlaneItem, uri);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='onSwimlaneItemClick' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes.SwimlaneItemViewHolder'] and parameter[3][@type='int'] and parameter[4][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem'] and parameter[5][@type='java.lang.String']]"
		[Register ("onSwimlaneItemClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemViewHolder;ILmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;Ljava/lang/String;)V", "GetOnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_Handler")]
		public virtual unsafe void OnSwimlaneItemClick (string? swimlaneId, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder? viewHolder, int position, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem? swimlaneItem, string? uri)
		{
			const string __id = "onSwimlaneItemClick.(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemViewHolder;ILmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;Ljava/lang/String;)V";
			// Two Java strings are created before the try block, and both are released in finally
			// once the call ends.
			var native_swimlaneId = JNIEnv.NewString (swimlaneId);
			var native_uri = JNIEnv.NewString (uri);
			try {
				// Five slots are used for the five parameters: String, view holder, int,
				// SwimlaneItem, String. Placing an argument in the wrong slot would pass a value
				// of the wrong type to Java.
				var __a = stackalloc JniArgumentValue [5];
				__a [0] = new JniArgumentValue (native_swimlaneId);
				__a [1] = new JniArgumentValue (viewHolder == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewHolder).Handle);
				// The position is passed by value, so there is nothing to keep alive or release
				// for it.
				__a [2] = new JniArgumentValue (position);
				__a [3] = new JniArgumentValue (swimlaneItem == null ? IntPtr.Zero : ((global::Java.Lang.Object) swimlaneItem).Handle);
				__a [4] = new JniArgumentValue (native_uri);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				// Releases both string local references; the view holder and item only need to be
				// kept alive, since their references belong to their wrappers.
				JNIEnv.DeleteLocalRef (native_swimlaneId);
				JNIEnv.DeleteLocalRef (native_uri);
				GC.KeepAlive (viewHolder);
				GC.KeepAlive (swimlaneItem);
			}
		}

		/// <summary>
		/// Holds the JNI callback for onWatchButtonClick, created on the first handler request.
		/// </summary>
		static Delegate? cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		static Delegate GetOnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
		{
			if (cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ is null)
				cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
			return cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		}

		/// <summary>
		/// Copies the swimlane ID into a .NET string, wraps the item without taking ownership, and
		/// calls the virtual managed method.
		/// </summary>
		static void n_OnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneId, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var swimlaneId = JNIEnv.GetString (native_swimlaneId, JniHandleOwnership.DoNotTransfer)!;
			var item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_item, JniHandleOwnership.DoNotTransfer)!;
			__this.OnWatchButtonClick (swimlaneId, item);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='onWatchButtonClick' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
		[Register ("onWatchButtonClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetOnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
		public virtual unsafe void OnWatchButtonClick (string? swimlaneId, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem? item)
		{
			const string __id = "onWatchButtonClick.(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V";
			// The local string reference made here is deleted in finally after the Java call
			// returns.
			var native_swimlaneId = JNIEnv.NewString (swimlaneId);
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_swimlaneId);
				// The item goes in the second slot to match the SwimlaneItem position in the
				// signature.
				__a [1] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				// Releases the string reference and keeps the item wrapper reachable until this
				// point.
				JNIEnv.DeleteLocalRef (native_swimlaneId);
				GC.KeepAlive (item);
			}
		}
	}
}
