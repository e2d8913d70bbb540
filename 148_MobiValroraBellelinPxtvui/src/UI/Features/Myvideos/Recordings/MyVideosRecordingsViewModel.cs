/*
 * Exposes a Java view-model class for a recordings screen to .NET as an abstract type whose
 * getters and methods are tied to Java methods by name and JNI signature. One static member table,
 * _members, resolves the Java class and serves the class handle, the threshold properties and
 * construction. Each abstract member has three parts: a cached delegate field, a handler getter
 * named in its Register attribute, and a static n_ method. Java calls the n_ method, which finds
 * the managed peer for the Java object, converts any arguments, and forwards to the abstract
 * member that a subclass implements. The getters hand LiveData objects back as local JNI
 * references, while the void methods take Recording, AppRatingResult, string or bool arguments.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingsViewModel", DoNotGenerateAcw=true)]
	public abstract class MyVideosRecordingsViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {
		/// <summary>
		/// Shared by every member below. It resolves the Java class named in the string and links
		/// it to this managed type, so class_ref, the threshold properties, the constructor and
		/// every callback's peer lookup all read from this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingsViewModel", typeof (MyVideosRecordingsViewModel));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table; it is the same
		/// value that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from debuggers and editors. Returning _members makes the base class use this
		/// class's Java type for its member lookups rather than the base's own table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base type uses as its threshold for this object; it pairs
		/// with ThresholdType below and comes from the same table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, which is MyVideosRecordingsViewModel itself because
		/// that typeof was passed when the table was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the base whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected MyVideosRecordingsViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/constructor[@name='MyVideosRecordingsViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MyVideosRecordingsViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor, used by both the start step and
			// the finish step.
			const string __id = "()V";

			// A nonzero handle means a Java object is already bound to this wrapper. Creating
			// another here would leave two Java objects for one managed object, so the constructor
			// stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type of this instance rather than for the
			// declared class, so a subclass gets its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the new object to this wrapper, which takes over the local reference. This has
			// to happen before the finish step so that Java callbacks made during construction can
			// find the managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object that is now bound to this
			// wrapper.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback for the AppRatingVisible getter. It stays null until the handler below
		/// is first asked for it.
		/// </summary>
		static Delegate? cb_getAppRatingVisible;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the getter. It builds the delegate on the first call
		/// and returns the same one afterwards, wrapping n_GetAppRatingVisible in the marshal shape
		/// for two pointer arguments and a reference result.
		/// </summary>
		static Delegate GetGetAppRatingVisibleHandler ()
		{
			if (cb_getAppRatingVisible == null)
				cb_getAppRatingVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppRatingVisible);
			return cb_getAppRatingVisible;
		}

		/// <summary>
		/// Java calls this entry point. It finds the managed object for native__this without taking
		/// over that reference, reads the abstract property, and returns the LiveData as a new
		/// local JNI reference for the caller.
		/// </summary>
		static IntPtr n_GetAppRatingVisible (IntPtr jnienv, IntPtr native__this)
		{
			// The null-forgiving operator assumes that every Java object reaching this callback
			// has a managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AppRatingVisible);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/field[@name='AppRatingVisible']"
		public abstract global::AndroidX.Lifecycle.LiveData? AppRatingVisible {
			// Tied to the Java getter getAppRatingVisible with a LiveData return type; a subclass
			// supplies the value.
			[Register ("getAppRatingVisible", "()Landroidx/lifecycle/LiveData;", "GetGetAppRatingVisibleHandler")] get;
		}

		/// <summary>
		/// Cached delegate for the AreRecordingsLoading getter, created once on demand.
		/// </summary>
		static Delegate? cb_getAreRecordingsLoading;
#pragma warning disable 0169
		/// <summary>
		/// The first call wraps n_GetAreRecordingsLoading and stores the result; later calls skip
		/// creation and return the stored delegate.
		/// </summary>
		static Delegate GetGetAreRecordingsLoadingHandler ()
		{
			if (cb_getAreRecordingsLoading == null)
				cb_getAreRecordingsLoading = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAreRecordingsLoading);
			return cb_getAreRecordingsLoading;
		}

		/// <summary>
		/// Looks up the peer, reads AreRecordingsLoading and converts the result to a local
		/// reference that the Java caller receives.
		/// </summary>
		static IntPtr n_GetAreRecordingsLoading (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AreRecordingsLoading);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/field[@name='AreRecordingsLoading']"
		public abstract global::AndroidX.Lifecycle.LiveData? AreRecordingsLoading {
			// Read through the Java getter getAreRecordingsLoading. The return is typed only as
			// LiveData, so the element type is not fixed at this level.
			[Register ("getAreRecordingsLoading", "()Landroidx/lifecycle/LiveData;", "GetGetAreRecordingsLoadingHandler")] get;
		}

		/// <summary>
		/// Cached delegate for the OptionsPerRecording getter, null until first requested.
		/// </summary>
		static Delegate? cb_getOptionsPerRecording;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy pattern as the other handlers, with the pointer-pointer-to-reference
		/// marshal shape because the getter takes no arguments and returns an object.
		/// </summary>
		static Delegate GetGetOptionsPerRecordingHandler ()
		{
			if (cb_getOptionsPerRecording == null)
				cb_getOptionsPerRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOptionsPerRecording);
			return cb_getOptionsPerRecording;
		}

		/// <summary>
		/// Forwards a Java read of OptionsPerRecording to the subclass and hands back its LiveData
		/// as a local reference.
		/// </summary>
		static IntPtr n_GetOptionsPerRecording (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OptionsPerRecording);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/field[@name='OptionsPerRecording']"
		public abstract global::AndroidX.Lifecycle.LiveData? OptionsPerRecording {
			// Getter mapped to getOptionsPerRecording; any subclass must provide a LiveData here,
			// or null.
			[Register ("getOptionsPerRecording", "()Landroidx/lifecycle/LiveData;", "GetGetOptionsPerRecordingHandler")] get;
		}

		/// <summary>
		/// Cached delegate for the Recordings getter.
		/// </summary>
		static Delegate? cb_getRecordings;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper around n_GetRecordings on the first request and reuses it
		/// afterwards.
		/// </summary>
		static Delegate GetGetRecordingsHandler ()
		{
			if (cb_getRecordings == null)
				cb_getRecordings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecordings);
			return cb_getRecordings;
		}

		/// <summary>
		/// Finds the managed peer without taking ownership of native__this, then returns Recordings
		/// to Java as a local reference.
		/// </summary>
		static IntPtr n_GetRecordings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Recordings);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/field[@name='Recordings']"
		public abstract global::AndroidX.Lifecycle.LiveData? Recordings {
			// Getter mapped to getRecordings, returning LiveData from the subclass.
			[Register ("getRecordings", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingsHandler")] get;
		}

		/// <summary>
		/// Cached delegate for the SelectedFilter getter.
		/// </summary>
		static Delegate? cb_getSelectedFilter;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper around n_GetSelectedFilter once, then returns the cached copy.
		/// </summary>
		static Delegate GetGetSelectedFilterHandler ()
		{
			if (cb_getSelectedFilter == null)
				cb_getSelectedFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedFilter);
			return cb_getSelectedFilter;
		}

		/// <summary>
		/// Returns the subclass's SelectedFilter to Java as a local reference. The object passes
		/// through unchanged, so Java receives the same MutableLiveData that the managed side
		/// holds.
		/// </summary>
		static IntPtr n_GetSelectedFilter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SelectedFilter);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/field[@name='SelectedFilter']"
		public abstract global::AndroidX.Lifecycle.MutableLiveData? SelectedFilter {
			// Typed as MutableLiveData, unlike the other getters, so whoever holds the reference
			// can also set its value rather than only observe it.
			[Register ("getSelectedFilter", "()Landroidx/lifecycle/MutableLiveData;", "GetGetSelectedFilterHandler")] get;
		}

		/// <summary>
		/// Cached delegate for DeleteAllRecordings, which takes one Recording argument.
		/// </summary>
		static Delegate? cb_deleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the pointer-pointer-reference-to-void marshal shape: the environment, the target
		/// object, one object argument and no result.
		/// </summary>
		static Delegate GetDeleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler ()
		{
			if (cb_deleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ == null)
				cb_deleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_);
			return cb_deleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
		}

		/// <summary>
		/// Converts the target and the recording handle without taking ownership of either. The
		/// recording is not asserted non-null, which matches the nullable parameter, and it is
		/// forwarded as is.
		/// </summary>
		static void n_DeleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAllRecordings (recording);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/method[@name='deleteAllRecordings' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
		[Register ("deleteAllRecordings", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetDeleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler")]
		public abstract void DeleteAllRecordings (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording? recording);

		/// <summary>
		/// Cached delegate for DeleteRecording, built lazily in the handler below.
		/// </summary>
		static Delegate? cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
#pragma warning disable 0169
		/// <summary>
		/// First call wraps n_DeleteRecording_… in the one-object-argument void shape; later calls
		/// reuse it.
		/// </summary>
		static Delegate GetDeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler ()
		{
			if (cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ == null)
				cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_);
			return cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
		}

		/// <summary>
		/// Resolves the peer and the Recording argument, neither taking over the caller's
		/// references, then calls the subclass's DeleteRecording.
		/// </summary>
		static void n_DeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.DeleteRecording (recording);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/method[@name='deleteRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
		[Register ("deleteRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetDeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler")]
		public abstract void DeleteRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording? recording);

		/// <summary>
		/// Cached delegate for LoadAppRatingVisibility, a call with no arguments and no result.
		/// </summary>
		static Delegate? cb_loadAppRatingVisibility;
#pragma warning disable 0169
		/// <summary>
		/// Uses the pointer-pointer-to-void marshal shape because only the environment and target
		/// pointers are passed.
		/// </summary>
		static Delegate GetLoadAppRatingVisibilityHandler ()
		{
			if (cb_loadAppRatingVisibility == null)
				cb_loadAppRatingVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadAppRatingVisibility);
			return cb_loadAppRatingVisibility;
		}

		/// <summary>
		/// Resolves the managed peer and calls LoadAppRatingVisibility. There is nothing to convert
		/// in either direction.
		/// </summary>
		static void n_LoadAppRatingVisibility (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadAppRatingVisibility ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/method[@name='loadAppRatingVisibility' and count(parameter)=0]"
		[Register ("loadAppRatingVisibility", "()V", "GetLoadAppRatingVisibilityHandler")]
		public abstract void LoadAppRatingVisibility ();

		/// <summary>
		/// Cached delegate for LoadRecordings.
		/// </summary>
		static Delegate? cb_loadRecordings;
#pragma warning disable 0169
		/// <summary>
		/// Same no-argument void shape as LoadAppRatingVisibility, created once and reused.
		/// </summary>
		static Delegate GetLoadRecordingsHandler ()
		{
			if (cb_loadRecordings == null)
				cb_loadRecordings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadRecordings);
			return cb_loadRecordings;
		}

		/// <summary>
		/// Resolves the peer and forwards to LoadRecordings; any result the subclass produces is
		/// not returned through this path.
		/// </summary>
		static void n_LoadRecordings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadRecordings ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/method[@name='loadRecordings' and count(parameter)=0]"
		[Register ("loadRecordings", "()V", "GetLoadRecordingsHandler")]
		public abstract void LoadRecordings ();

		/// <summary>
		/// Cached delegate for OnAppRatingResult, which receives one AppRatingResult object.
		/// </summary>
		static Delegate? cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper around n_OnAppRatingResult_… on the first request using the
		/// one-object-argument void shape.
		/// </summary>
		static Delegate GetOnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_Handler ()
		{
			if (cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ == null)
				cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_);
			return cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_;
		}

		/// <summary>
		/// The AppRatingResult arrives as a Java object reference and is converted to its managed
		/// wrapper without taking ownership. The value may be null, which the nullable parameter of
		/// OnAppRatingResult allows.
		/// </summary>
		static void n_OnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appRatingResult)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var appRatingResult = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult> (native_appRatingResult, JniHandleOwnership.DoNotTransfer);
			__this.OnAppRatingResult (appRatingResult);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/method[@name='onAppRatingResult' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.AppRatingResult']]"
		[Register ("onAppRatingResult", "(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V", "GetOnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_Handler")]
		public abstract void OnAppRatingResult (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult? appRatingResult);

		/// <summary>
		/// Cached delegate for OnHiddenChanged, the only callback here with a primitive boolean
		/// argument.
		/// </summary>
		static Delegate? cb_onHiddenChanged_Z;
#pragma warning disable 0169
		/// <summary>
		/// The PPZ_V shape carries the boolean directly, so no object conversion is set up for it.
		/// </summary>
		static Delegate GetOnHiddenChanged_ZHandler ()
		{
			if (cb_onHiddenChanged_Z == null)
				cb_onHiddenChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnHiddenChanged_Z);
			return cb_onHiddenChanged_Z;
		}

		/// <summary>
		/// The hidden flag is passed through as a plain bool; only the target object needs a peer
		/// lookup.
		/// </summary>
		static void n_OnHiddenChanged_Z (IntPtr jnienv, IntPtr native__this, bool hidden)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHiddenChanged (hidden);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/method[@name='onHiddenChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onHiddenChanged", "(Z)V", "GetOnHiddenChanged_ZHandler")]
		public abstract void OnHiddenChanged (bool hidden);

		/// <summary>
		/// Cached delegate for RecordingClicked, which receives a Java string.
		/// </summary>
		static Delegate? cb_recordingClicked_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper around n_RecordingClicked_… once, using the one-reference-argument
		/// void shape.
		/// </summary>
		static Delegate GetRecordingClicked_Ljava_lang_String_Handler ()
		{
			if (cb_recordingClicked_Ljava_lang_String_ == null)
				cb_recordingClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecordingClicked_Ljava_lang_String_);
			return cb_recordingClicked_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string without taking over its reference, then
		/// forwards the resulting id to RecordingClicked.
		/// </summary>
		static void n_RecordingClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recordingId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var recordingId = JNIEnv.GetString (native_recordingId, JniHandleOwnership.DoNotTransfer);
			__this.RecordingClicked (recordingId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/method[@name='recordingClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("recordingClicked", "(Ljava/lang/String;)V", "GetRecordingClicked_Ljava_lang_String_Handler")]
		public abstract void RecordingClicked (string? recordingId);

		/// <summary>
		/// Cached delegate for ScheduleSeriesRecording.
		/// </summary>
		static Delegate? cb_scheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the one-Recording void callback on first use and caches it in
		/// the field above.
		/// </summary>
		static Delegate GetScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler ()
		{
			if (cb_scheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ == null)
				cb_scheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_);
			return cb_scheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
		}

		/// <summary>
		/// Resolves the peer and the Recording, passes the possibly null recording to
		/// ScheduleSeriesRecording, and leaves both references owned by Java.
		/// </summary>
		static void n_ScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleSeriesRecording (recording);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/method[@name='scheduleSeriesRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
		[Register ("scheduleSeriesRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler")]
		public abstract void ScheduleSeriesRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording? recording);

		/// <summary>
		/// Cached delegate for UnscheduleRecording.
		/// </summary>
		static Delegate? cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the other Recording callbacks, wrapping n_UnscheduleRecording_….
		/// </summary>
		static Delegate GetUnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler ()
		{
			if (cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ == null)
				cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_);
			return cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
		}

		/// <summary>
		/// Converts both handles without ownership transfer and calls UnscheduleRecording on the
		/// subclass.
		/// </summary>
		static void n_UnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.UnscheduleRecording (recording);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/method[@name='unscheduleRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
		[Register ("unscheduleRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetUnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler")]
		public abstract void UnscheduleRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording? recording);

		/// <summary>
		/// Cached delegate for UnscheduleSeriesRecording.
		/// </summary>
		static Delegate? cb_unscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_UnscheduleSeriesRecording_… once and returns the stored delegate on every later
		/// request.
		/// </summary>
		static Delegate GetUnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler ()
		{
			if (cb_unscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ == null)
				cb_unscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_);
			return cb_unscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
		}

		/// <summary>
		/// Resolves the target and the Recording argument, then forwards to
		/// UnscheduleSeriesRecording with the recording unchanged.
		/// </summary>
		static void n_UnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.UnscheduleSeriesRecording (recording);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/method[@name='unscheduleSeriesRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
		[Register ("unscheduleSeriesRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetUnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler")]
		public abstract void UnscheduleSeriesRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording? recording);

		/// <summary>
		/// Cached delegate for UnlockParentalBlock, which takes a string pin.
		/// </summary>
		static Delegate? cb_unlockParentalBlock_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the one-reference-argument void shape, the same shape RecordingClicked uses for its
		/// string.
		/// </summary>
		static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
		{
			if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
				cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnlockParentalBlock_Ljava_lang_String_);
			return cb_unlockParentalBlock_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java pin string to a managed string without taking ownership and passes it
		/// to UnlockParentalBlock; the parameter is nullable.
		/// </summary>
		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.UnlockParentalBlock (pin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string? pin);

		/// <summary>
		/// Cached delegate for the ParentalBlockSuccessfullyUnlocked getter.
		/// </summary>
		static Delegate? cb_getParentalBlockSuccessfullyUnlocked;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getter wrapper lazily, in the same reference-returning shape as the other
		/// LiveData getters.
		/// </summary>
		static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
		{
			if (cb_getParentalBlockSuccessfullyUnlocked == null)
				cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentalBlockSuccessfullyUnlocked);
			return cb_getParentalBlockSuccessfullyUnlocked;
		}

		/// <summary>
		/// Reads ParentalBlockSuccessfullyUnlocked from the managed peer and returns it to Java as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
		}
#pragma warning restore 0169

		/// <summary>
		/// LiveData that a subclass exposes through the Java getter
		/// getParentalBlockSuccessfullyUnlocked. Java reads it through
		/// n_GetParentalBlockSuccessfullyUnlocked above.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData? ParentalBlockSuccessfullyUnlocked {
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")] get;
		}
	}
}
