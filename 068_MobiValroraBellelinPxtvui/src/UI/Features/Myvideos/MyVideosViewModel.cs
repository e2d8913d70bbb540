/*
 * Lets managed code call a Java view-model class and supply its abstract behaviour. Calls go two
 * ways. The two full-screen-error properties and the nested navigation-params getters call Java
 * methods directly, by name and signature string. Each abstract member instead carries a Register
 * attribute naming a handler getter, which the Android runtime uses to route Java calls into the
 * managed override. Each handler getter builds its delegate on first use and caches it in a static
 * field, and the matching n_ method turns the raw JNI receiver and arguments into managed objects,
 * calls the abstract member, and turns any result back into a JNI handle.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosViewModel", DoNotGenerateAcw=true)]
	public abstract class MyVideosViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {
		/// <summary>
		/// JNI lookup table for the outer class, keyed by the Java class name. Every direct Java
		/// call in the outer class resolves its method IDs through it, so this string must name the
		/// same Java class as the Register attribute on the type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosViewModel", typeof (MyVideosViewModel));

		/// <summary>
		/// Raw handle of the Java class object, read from _members on each access rather than
		/// stored in a field.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared table to the base peer code, so inherited members invoke through this
		/// class's Java type and not a base type's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base peer code compares against when choosing how to
		/// dispatch. It returns the same value as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, taken from the same _members table so the two
		/// always describe one class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this peer takes over the
		/// reference it is given. The constructor is protected because the class is abstract and
		/// only subclasses are created.
		/// </summary>
		protected MyVideosViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Abstract LiveData getter that a managed subclass must implement. Java reaches it through
		/// GetGetAppRatingVisibleHandler and n_GetAppRatingVisible further down. The LiveData is
		/// untyped here, so the element type is not checked on the managed side.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData AppRatingVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='getAppRatingVisible' and count(parameter)=0]"
			[Register ("getAppRatingVisible", "()Landroidx/lifecycle/LiveData;", "GetGetAppRatingVisibleHandler")]
			get;
		}

		/// <summary>
		/// Neither abstract nor virtual, and registered with an empty connector string, so Java
		/// never calls back into managed code for it. The getter reads the Java implementation
		/// directly and a subclass cannot replace it.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent ContinueWatchingFullScreenError {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='getContinueWatchingFullScreenError' and count(parameter)=0]"
			[Register ("getContinueWatchingFullScreenError", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				// Invokes the Java getter nonvirtually, so the body on this Java class runs even
				// if a Java subclass overrides it. TransferLocalRef lets the wrapper take over the
				// returned local reference, so it is released once the managed object is obtained.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContinueWatchingFullScreenError.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Abstract getter on the same pattern as AppRatingVisible; Java calls arrive through
		/// n_GetContinueWatchingRecordings.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData ContinueWatchingRecordings {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='getContinueWatchingRecordings' and count(parameter)=0]"
			[Register ("getContinueWatchingRecordings", "()Landroidx/lifecycle/LiveData;", "GetGetContinueWatchingRecordingsHandler")]
			get;
		}

		/// <summary>
		/// Abstract getter reached from Java through n_GetRecordingOptionsPerContinueWatchingItem;
		/// the connector name in the attribute must match the static method name exactly, because
		/// the runtime looks it up by that string.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData RecordingOptionsPerContinueWatchingItem {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='getRecordingOptionsPerContinueWatchingItem' and count(parameter)=0]"
			[Register ("getRecordingOptionsPerContinueWatchingItem", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingOptionsPerContinueWatchingItemHandler")]
			get;
		}

		/// <summary>
		/// Abstract getter reached through n_GetRecordingOptionsPerRecording, separate from the
		/// per-continue-watching-item options above.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData RecordingOptionsPerRecording {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='getRecordingOptionsPerRecording' and count(parameter)=0]"
			[Register ("getRecordingOptionsPerRecording", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingOptionsPerRecordingHandler")]
			get;
		}

		/// <summary>
		/// Abstract getter reached through n_GetRecordings; the return descriptor
		/// "()Landroidx/lifecycle/LiveData;" must match the Java method's signature for
		/// registration to bind.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData Recordings {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='getRecordings' and count(parameter)=0]"
			[Register ("getRecordings", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingsHandler")]
			get;
		}

		/// <summary>
		/// Second directly invoked getter, built like ContinueWatchingFullScreenError: no
		/// connector, so the Java implementation is always the one that runs.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent RecordingsFullScreenError {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='getRecordingsFullScreenError' and count(parameter)=0]"
			[Register ("getRecordingsFullScreenError", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				// Same nonvirtual call and reference transfer as the other full-screen-error
				// getter. Only the name-and-signature string differs, and it must match the Java
				// method exactly or the method ID lookup fails.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRecordingsFullScreenError.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/constructor[@name='MyVideosViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MyVideosViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java instance already backs this peer, no new Java object is created and the
			// constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creation from GetType() rather than this class, so a managed subclass gets an
			// instance of its own Java type.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the returned local reference to this peer and takes ownership of it. This runs
			// between starting and finishing creation, so the peer already holds its handle when
			// creation completes.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation with the Java no-argument constructor; the "()V" signature must
			// agree with the one passed to StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached connector delegate for getAppRatingVisible; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate cb_getAppRatingVisible;
#pragma warning disable 0169
		static Delegate GetGetAppRatingVisibleHandler ()
		{
			// The first request wraps n_GetAppRatingVisible in a delegate the runtime can register
			// as the native method. Later requests reuse the cached delegate, which the static
			// field keeps alive.
			if (cb_getAppRatingVisible == null)
				cb_getAppRatingVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppRatingVisible);
			return cb_getAppRatingVisible;
		}

		/// <summary>
		/// Native entry point. jnienv is the calling thread's JNI environment and native__this is
		/// the Java receiver.
		/// </summary>
		static IntPtr n_GetAppRatingVisible (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the JNI call frame. The
			// lookup returns the managed peer for that Java object without taking ownership of the
			// reference.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed override and returns a new local reference, which Java receives as
			// the getter's result.
			return JNIEnv.ToLocalJniHandle (__this.AppRatingVisible);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for getContinueWatchingRecordings, filled lazily like
		/// cb_getAppRatingVisible.
		/// </summary>
		static Delegate cb_getContinueWatchingRecordings;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on ContinueWatchingRecordings.
		/// </summary>
		static Delegate GetGetContinueWatchingRecordingsHandler ()
		{
			// Builds the delegate only on the first request; the Func shape takes environment and
			// receiver and returns a handle.
			if (cb_getContinueWatchingRecordings == null)
				cb_getContinueWatchingRecordings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContinueWatchingRecordings);
			return cb_getContinueWatchingRecordings;
		}

		/// <summary>
		/// Wraps the receiver and returns the override's LiveData as a local reference, exactly as
		/// n_GetAppRatingVisible does.
		/// </summary>
		static IntPtr n_GetContinueWatchingRecordings (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContinueWatchingRecordings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for getRecordingOptionsPerContinueWatchingItem.
		/// </summary>
		static Delegate cb_getRecordingOptionsPerContinueWatchingItem;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on
		/// RecordingOptionsPerContinueWatchingItem.
		/// </summary>
		static Delegate GetGetRecordingOptionsPerContinueWatchingItemHandler ()
		{
			if (cb_getRecordingOptionsPerContinueWatchingItem == null)
				cb_getRecordingOptionsPerContinueWatchingItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordingOptionsPerContinueWatchingItem);
			return cb_getRecordingOptionsPerContinueWatchingItem;
		}

		/// <summary>
		/// Resolves the existing peer, then hands the override's result back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetRecordingOptionsPerContinueWatchingItem (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RecordingOptionsPerContinueWatchingItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for getRecordingOptionsPerRecording.
		/// </summary>
		static Delegate cb_getRecordingOptionsPerRecording;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on RecordingOptionsPerRecording.
		/// </summary>
		static Delegate GetGetRecordingOptionsPerRecordingHandler ()
		{
			if (cb_getRecordingOptionsPerRecording == null)
				cb_getRecordingOptionsPerRecording = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordingOptionsPerRecording);
			return cb_getRecordingOptionsPerRecording;
		}

		/// <summary>
		/// Returns the override's value to Java through the same receiver lookup and
		/// local-reference conversion.
		/// </summary>
		static IntPtr n_GetRecordingOptionsPerRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RecordingOptionsPerRecording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for getRecordings.
		/// </summary>
		static Delegate cb_getRecordings;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on Recordings.
		/// </summary>
		static Delegate GetGetRecordingsHandler ()
		{
			if (cb_getRecordings == null)
				cb_getRecordings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordings);
			return cb_getRecordings;
		}

		/// <summary>
		/// Returns the override's Recordings value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetRecordings (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Recordings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for deleteAllRecordings. The field name encodes the Java parameter
		/// type, so each Java signature gets its own field and delegate.
		/// </summary>
		static Delegate cb_deleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on DeleteAllRecordings.
		/// </summary>
		static Delegate GetDeleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler ()
		{
			// The Action shape has three pointers (environment, receiver and the recording
			// argument) and no result, matching the void Java method.
			if (cb_deleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ == null)
				cb_deleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_);
			return cb_deleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
		}

		/// <summary>
		/// native_recording is the raw Java reference to the recording argument.
		/// </summary>
		static void n_DeleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument with DoNotTransfer, so the Java caller keeps its reference. The
			// recording goes to the override as is, with no null check at this level.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass override; the Java call returns only after the override
			// finishes, and nothing is passed back.
			__this.DeleteAllRecordings (recording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for deleteRecording, separate from the deleteAllRecordings connector
		/// even though both take a recording.
		/// </summary>
		static Delegate cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on DeleteRecording.
		/// </summary>
		static Delegate GetDeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler ()
		{
			if (cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ == null)
				cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_);
			return cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
		}

		/// <summary>
		/// Same receiver and argument wrapping as the deleteAllRecordings entry point, but calls
		/// DeleteRecording.
		/// </summary>
		static void n_DeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.DeleteRecording (recording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for loadAppRatingVisibility.
		/// </summary>
		static Delegate cb_loadAppRatingVisibility;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on LoadAppRatingVisibility.
		/// </summary>
		static Delegate GetLoadAppRatingVisibilityHandler ()
		{
			// Action with only environment and receiver, since the Java method takes no arguments
			// and returns nothing.
			if (cb_loadAppRatingVisibility == null)
				cb_loadAppRatingVisibility = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadAppRatingVisibility);
			return cb_loadAppRatingVisibility;
		}

		/// <summary>
		/// Resolves the peer and runs the override; no value flows back to Java.
		/// </summary>
		static void n_LoadAppRatingVisibility (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadAppRatingVisibility ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for loadContinueWatchingContent.
		/// </summary>
		static Delegate cb_loadContinueWatchingContent;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on LoadContinueWatchingContent.
		/// </summary>
		static Delegate GetLoadContinueWatchingContentHandler ()
		{
			if (cb_loadContinueWatchingContent == null)
				cb_loadContinueWatchingContent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadContinueWatchingContent);
			return cb_loadContinueWatchingContent;
		}

		/// <summary>
		/// Argument-free entry point that forwards straight to the override.
		/// </summary>
		static void n_LoadContinueWatchingContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadContinueWatchingContent ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for loadRecordings.
		/// </summary>
		static Delegate cb_loadRecordings;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on LoadRecordings.
		/// </summary>
		static Delegate GetLoadRecordingsHandler ()
		{
			if (cb_loadRecordings == null)
				cb_loadRecordings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadRecordings);
			return cb_loadRecordings;
		}

		/// <summary>
		/// Argument-free entry point forwarding to LoadRecordings.
		/// </summary>
		static void n_LoadRecordings (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadRecordings ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for onAppRatingResult.
		/// </summary>
		static Delegate cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on OnAppRatingResult.
		/// </summary>
		static Delegate GetOnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_Handler ()
		{
			if (cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ == null)
				cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_);
			return cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_;
		}

		/// <summary>
		/// native_appRatingResult is a Java object reference, because the AppRatingResult value
		/// crosses JNI as an object.
		/// </summary>
		static void n_OnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appRatingResult)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result value is wrapped like any other Java object, without taking its
			// reference, before it reaches the override.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult appRatingResult = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult> (native_appRatingResult, JniHandleOwnership.DoNotTransfer);
			__this.OnAppRatingResult (appRatingResult);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for onHiddenChanged; the _Z suffix stands for the JNI boolean
		/// parameter.
		/// </summary>
		static Delegate cb_onHiddenChanged_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on OnHiddenChanged.
		/// </summary>
		static Delegate GetOnHiddenChanged_ZHandler ()
		{
			// The Action shape ends in bool because the Java boolean passes by value, unlike the
			// object arguments of the other connectors.
			if (cb_onHiddenChanged_Z == null)
				cb_onHiddenChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnHiddenChanged_Z);
			return cb_onHiddenChanged_Z;
		}

		/// <summary>
		/// hidden needs no conversion or reference handling before it is passed on.
		/// </summary>
		static void n_OnHiddenChanged_Z (IntPtr jnienv, IntPtr native__this, bool hidden)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHiddenChanged (hidden);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for recordingClicked, whose single parameter is a Java string.
		/// </summary>
		static Delegate cb_recordingClicked_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on RecordingClicked.
		/// </summary>
		static Delegate GetRecordingClicked_Ljava_lang_String_Handler ()
		{
			if (cb_recordingClicked_Ljava_lang_String_ == null)
				cb_recordingClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RecordingClicked_Ljava_lang_String_);
			return cb_recordingClicked_Ljava_lang_String_;
		}

		/// <summary>
		/// native_recordingId is the raw java.lang.String reference supplied by the caller.
		/// </summary>
		static void n_RecordingClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recordingId)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the caller's
			// reference untouched.
			string recordingId = JNIEnv.GetString (native_recordingId, JniHandleOwnership.DoNotTransfer);
			__this.RecordingClicked (recordingId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for scheduleSeriesRecording.
		/// </summary>
		static Delegate cb_scheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on ScheduleSeriesRecording.
		/// </summary>
		static Delegate GetScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler ()
		{
			if (cb_scheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ == null)
				cb_scheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_);
			return cb_scheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
		}

		/// <summary>
		/// Same recording-argument handling as the delete entry points, forwarding to
		/// ScheduleSeriesRecording.
		/// </summary>
		static void n_ScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleSeriesRecording (recording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for unscheduleRecording.
		/// </summary>
		static Delegate cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on UnscheduleRecording.
		/// </summary>
		static Delegate GetUnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler ()
		{
			if (cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ == null)
				cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_);
			return cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
		}

		/// <summary>
		/// Wraps receiver and recording, then calls UnscheduleRecording.
		/// </summary>
		static void n_UnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.UnscheduleRecording (recording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for unscheduleSeriesRecording, distinct from the single-recording
		/// unschedule connector.
		/// </summary>
		static Delegate cb_unscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on UnscheduleSeriesRecording.
		/// </summary>
		static Delegate GetUnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler ()
		{
			if (cb_unscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ == null)
				cb_unscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_);
			return cb_unscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_;
		}

		/// <summary>
		/// Wraps receiver and recording, then calls UnscheduleSeriesRecording.
		/// </summary>
		static void n_UnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording> (native_recording, JniHandleOwnership.DoNotTransfer);
			__this.UnscheduleSeriesRecording (recording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for unlockParentalBlock, which takes a string argument.
		/// </summary>
		static Delegate cb_unlockParentalBlock_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on UnlockParentalBlock.
		/// </summary>
		static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
		{
			if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
				cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnlockParentalBlock_Ljava_lang_String_);
			return cb_unlockParentalBlock_Ljava_lang_String_;
		}

		/// <summary>
		/// native_pin is the raw Java string reference for the entered value.
		/// </summary>
		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value is copied into a managed string before the override sees it; the Java
			// reference stays with the caller.
			string pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.UnlockParentalBlock (pin);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for getParentalBlockSuccessfullyUnlocked. It sits after the method
		/// connectors but follows the same lazy pattern as the other getters.
		/// </summary>
		static Delegate cb_getParentalBlockSuccessfullyUnlocked;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on ParentalBlockSuccessfullyUnlocked.
		/// </summary>
		static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
		{
			if (cb_getParentalBlockSuccessfullyUnlocked == null)
				cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParentalBlockSuccessfullyUnlocked);
			return cb_getParentalBlockSuccessfullyUnlocked;
		}

		/// <summary>
		/// Getter entry point, so it returns a handle rather than void.
		/// </summary>
		static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the existing peer for the Java receiver without taking its reference.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the override's LiveData to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract LiveData getter that Java reads through n_GetParentalBlockSuccessfullyUnlocked;
		/// a subclass must implement it together with the abstract methods below.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='deleteAllRecordings' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording']]"
		[Register ("deleteAllRecordings", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetDeleteAllRecordings_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public abstract void DeleteAllRecordings (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='deleteRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording']]"
		[Register ("deleteRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetDeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public abstract void DeleteRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='loadAppRatingVisibility' and count(parameter)=0]"
		[Register ("loadAppRatingVisibility", "()V", "GetLoadAppRatingVisibilityHandler")]
		public abstract void LoadAppRatingVisibility ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='loadContinueWatchingContent' and count(parameter)=0]"
		[Register ("loadContinueWatchingContent", "()V", "GetLoadContinueWatchingContentHandler")]
		public abstract void LoadContinueWatchingContent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='loadRecordings' and count(parameter)=0]"
		[Register ("loadRecordings", "()V", "GetLoadRecordingsHandler")]
		public abstract void LoadRecordings ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='onAppRatingResult' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.AppRatingResult']]"
		[Register ("onAppRatingResult", "(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V", "GetOnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_Handler")]
		public abstract void OnAppRatingResult (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult appRatingResult);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='onHiddenChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onHiddenChanged", "(Z)V", "GetOnHiddenChanged_ZHandler")]
		public abstract void OnHiddenChanged (bool hidden);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='recordingClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("recordingClicked", "(Ljava/lang/String;)V", "GetRecordingClicked_Ljava_lang_String_Handler")]
		public abstract void RecordingClicked (string recordingId);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='scheduleSeriesRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording']]"
		[Register ("scheduleSeriesRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public abstract void ScheduleSeriesRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='unscheduleRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording']]"
		[Register ("unscheduleRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetUnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public abstract void UnscheduleRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='unscheduleSeriesRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording']]"
		[Register ("unscheduleSeriesRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetUnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public abstract void UnscheduleSeriesRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string pin);
		
		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel.RecordingsNavigationParams']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosViewModel$RecordingsNavigationParams", DoNotGenerateAcw=true)]
		public sealed class RecordingsNavigationParams : global::Java.Lang.Object {
			/// <summary>
			/// Separate lookup table for the nested Java class, whose name joins outer and inner
			/// with '$'. It is distinct from the outer _members, so these getters resolve against
			/// the nested class only.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosViewModel$RecordingsNavigationParams", typeof (RecordingsNavigationParams));

			/// <summary>
			/// Raw handle of the nested Java class, read from its own table.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the base peer code the nested class's table instead of the outer one.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Nested class handle used by the base peer code, the same value as this class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type matching the nested ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Each property calls its Java getter on every access, so nothing is cached on the
			/// managed side and repeated reads cross JNI each time.
			/// </summary>
			public unsafe string ImageUrl {
				// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel.RecordingsNavigationParams']/method[@name='getImageUrl' and count(parameter)=0]"
				[Register ("getImageUrl", "()Ljava/lang/String;", "")]
				get {
					// Converts the returned Java string into a managed string and, through
					// TransferLocalRef, releases the local reference afterwards.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getImageUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Plain integer read from the Java object on each access.
			/// </summary>
			public unsafe int Position {
				// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel.RecordingsNavigationParams']/method[@name='getPosition' and count(parameter)=0]"
				[Register ("getPosition", "()I", "")]
				get  {
					// The int comes back by value, so there is no reference to release, unlike the
					// string and enum getters.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPosition.()I", this, null);
					return __ret;
				}
			}

			/// <summary>
			/// Enum-typed property whose value is a Java object, not a managed enum.
			/// </summary>
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState RecordingState {
				// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosViewModel.RecordingsNavigationParams']/method[@name='getRecordingState' and count(parameter)=0]"
				[Register ("getRecordingState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;", "")]
				get {
					// Wraps the returned Java enum object and takes over the local reference the
					// nonvirtual call produced.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRecordingState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Only constructor, and it wraps an existing Java handle; with no public constructor,
			/// code outside this assembly gets instances only from Java results.
			/// </summary>
			internal RecordingsNavigationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
