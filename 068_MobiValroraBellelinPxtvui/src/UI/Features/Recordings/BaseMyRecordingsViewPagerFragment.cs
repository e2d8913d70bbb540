/*
 * Gives managed code a peer for a Java fragment class that works with recordings, and lets Java
 * call back into managed overrides of its members. Every call in either direction goes through one
 * cached table of JNI class and method lookups keyed by Java name and signature. For each
 * Java-overridable member, a static handler method builds and caches a delegate that the runtime
 * registers with Java; the matching n_ method finds the managed peer and forwards to the abstract
 * or virtual member. Calls made from managed code go the other way and invoke the Java method with
 * arguments marshalled into a stack array. The invoker class at the end fills in the abstract
 * members by calling the Java implementations, for Java instances that have no more specific
 * managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings {

	/// <summary>
	/// DoNotGenerateAcw=true binds this type to an existing Java class of that name, so no Java
	/// wrapper class is produced for it; subclasses inherit the binding.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/BaseMyRecordingsViewPagerFragment", DoNotGenerateAcw=true)]
	public abstract class BaseMyRecordingsViewPagerFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListener {
		/// <summary>
		/// Looked up once per type; the second argument makes ManagedPeerType report this class,
		/// which the virtual-call helpers compare against the instance's runtime type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/BaseMyRecordingsViewPagerFragment", typeof (BaseMyRecordingsViewPagerFragment));

		/// <summary>
		/// Raw JNI handle of the bound Java class, for other bindings in the assembly that need the
		/// class reference directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class as the boundary the runtime compares
		/// with the instance's actual type when it chooses between virtual and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer tells the base class
		/// whether it now owns the passed reference or must copy it.
		/// </summary>
		protected BaseMyRecordingsViewPagerFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe BaseMyRecordingsViewPagerFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature of the Java no-argument constructor that is looked up and run.
			const string __id = "()V";

			// A subclass constructor may already have created the Java object and set Handle;
			// creating a second one here would orphan the first, so the method returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type, not this class, so a managed subclass gets its own
				// Java-side class instantiated rather than this abstract one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef lets the peer take ownership of the new local reference,
				// turning it into the handle it keeps.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after the handle is set, so callbacks made during
				// construction can already find this managed peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Each cb_ field caches one delegate per Java method, so repeated native registration
		/// reuses the same delegate and it stays reachable for as long as the class is loaded.
		/// </summary>
		static Delegate cb_getEmptyDescriptionResId;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on EmptyDescriptionResId; the
		/// runtime calls it when binding the Java method to managed code.
		/// </summary>
		static Delegate GetGetEmptyDescriptionResIdHandler ()
		{
			if (cb_getEmptyDescriptionResId == null)
				cb_getEmptyDescriptionResId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEmptyDescriptionResId);
			return cb_getEmptyDescriptionResId;
		}

		/// <summary>
		/// Entry point Java calls; DoNotTransfer leaves the caller's reference alone while looking
		/// up the managed object that owns native__this.
		/// </summary>
		static int n_GetEmptyDescriptionResId (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EmptyDescriptionResId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses supply the int that Java receives from getEmptyDescriptionResId; the value is
		/// returned unchanged.
		/// </summary>
		protected abstract int EmptyDescriptionResId {
			[Register ("getEmptyDescriptionResId", "()I", "GetGetEmptyDescriptionResIdHandler")]
			get;
		}

		static Delegate cb_getEmptyTitleResId;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching pattern as the handler above, here for getEmptyTitleResId.
		/// </summary>
		static Delegate GetGetEmptyTitleResIdHandler ()
		{
			if (cb_getEmptyTitleResId == null)
				cb_getEmptyTitleResId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEmptyTitleResId);
			return cb_getEmptyTitleResId;
		}

		static int n_GetEmptyTitleResId (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer and returns whatever the subclass override of
			// EmptyTitleResId yields.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EmptyTitleResId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses supply the int that Java receives from getEmptyTitleResId.
		/// </summary>
		protected abstract int EmptyTitleResId {
			[Register ("getEmptyTitleResId", "()I", "GetGetEmptyTitleResIdHandler")]
			get;
		}

		// global::Com.Airbnb.Lottie.LottieAnimationView ProgressBar
		protected unsafe global::Com.Airbnb.Lottie.LottieAnimationView ProgressBar {
			// Non-virtual call: it always runs this Java class's getProgressBar, whatever a
			// subclass does; TransferLocalRef hands the returned reference to the wrapper, and a
			// Java null comes back as null.
			[Register ("getProgressBar", "()Lcom/airbnb/lottie/LottieAnimationView;", "")]
			get {
				const string __id = "getProgressBar.()Lcom/airbnb/lottie/LottieAnimationView;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Lottie.LottieAnimationView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes through the Java setter, so the stored view is held on the Java side rather
			// than in a managed field.
			[Register ("setProgressBar", "(Lcom/airbnb/lottie/LottieAnimationView;)V", "")]
			set {
				const string __id = "setProgressBar.(Lcom/airbnb/lottie/LottieAnimationView;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null view is passed to Java as a zero handle, which Java sees as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper alive until the call returns, so its Java
					// reference cannot be released while still in use.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getRecordingsType;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that the runtime registers for Java's getRecordingsType.
		/// </summary>
		static Delegate GetGetRecordingsTypeHandler ()
		{
			if (cb_getRecordingsType == null)
				cb_getRecordingsType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordingsType);
			return cb_getRecordingsType;
		}

		static IntPtr n_GetRecordingsType (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the returned object, which the
			// Java caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.RecordingsType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses pick the RecordingsType value Java asks for; it crosses to Java as an object
		/// reference.
		/// </summary>
		protected abstract global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType RecordingsType {
			[Register ("getRecordingsType", "()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType;", "GetGetRecordingsTypeHandler")]
			get;
		}

		static Delegate cb_getTrackingRecordingState;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate registered for Java's getTrackingRecordingState.
		/// </summary>
		static Delegate GetGetTrackingRecordingStateHandler ()
		{
			if (cb_getTrackingRecordingState == null)
				cb_getTrackingRecordingState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackingRecordingState);
			return cb_getTrackingRecordingState;
		}

		static IntPtr n_GetTrackingRecordingState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same hand-off as for RecordingsType: the returned state becomes a fresh local
			// reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.TrackingRecordingState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses supply the RecordingState value Java reads through getTrackingRecordingState.
		/// </summary>
		protected abstract global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState TrackingRecordingState {
			[Register ("getTrackingRecordingState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;", "GetGetTrackingRecordingStateHandler")]
			get;
		}

		static Delegate cb_getViewModelClass;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that lets Java's getViewModelClass reach a managed override.
		/// </summary>
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a local reference to the Class object the managed override of ViewModelClass
			// produces.
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Overrides the base fragment's ViewModelClass, so a managed subclass can override it
			// again; Java calls reach that override through the handler above.
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";

				try {
					// Virtual invoke: for an instance whose type is this class it dispatches
					// normally in Java; for a managed subclass it calls this class's Java
					// implementation directly, so a subclass calling base does not loop back into
					// itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate cb_getRecordingOptionsForRecording_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetRecordingOptionsForRecording_Ljava_lang_String_Handler ()
		{
			if (cb_getRecordingOptionsForRecording_Ljava_lang_String_ == null)
				cb_getRecordingOptionsForRecording_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecordingOptionsForRecording_Ljava_lang_String_);
			return cb_getRecordingOptionsForRecording_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the recording id as a Java string, which is copied into a managed string
		/// before the abstract method runs.
		/// </summary>
		static IntPtr n_GetRecordingOptionsForRecording_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recordingId)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the string reference belongs to the Java caller and must not
			// be released here.
			string? recordingId = JNIEnv.GetString (native_recordingId, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions[] __ret = __this.GetRecordingOptionsForRecording (recordingId);
			// Converts the managed RecordingOptions array into a new Java array that is returned
			// to the caller.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='getRecordingOptionsForRecording' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRecordingOptionsForRecording", "(Ljava/lang/String;)[Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;", "GetGetRecordingOptionsForRecording_Ljava_lang_String_Handler")]
		protected abstract global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions[] GetRecordingOptionsForRecording (string? recordingId);

		static Delegate cb_loadData;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate registered for Java's loadData.
		/// </summary>
		static Delegate GetLoadDataHandler ()
		{
			if (cb_loadData == null)
				cb_loadData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadData);
			return cb_loadData;
		}

		static void n_LoadData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's loadData to the subclass override; the override is responsible for
			// any work it does.
			__this.LoadData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='loadData' and count(parameter)=0]"
		[Register ("loadData", "()V", "GetLoadDataHandler")]
		protected abstract void LoadData ();

		static Delegate cb_onBottomSheetClosed;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate registered for Java's onBottomSheetClosed.
		/// </summary>
		static Delegate GetOnBottomSheetClosedHandler ()
		{
			if (cb_onBottomSheetClosed == null)
				cb_onBottomSheetClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBottomSheetClosed);
			return cb_onBottomSheetClosed;
		}

		static void n_OnBottomSheetClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java calls into the managed override of OnBottomSheetClosed when one exists, or into
			// this class's version otherwise.
			__this.OnBottomSheetClosed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='onBottomSheetClosed' and count(parameter)=0]"
		[Register ("onBottomSheetClosed", "()V", "GetOnBottomSheetClosedHandler")]
		public virtual unsafe void OnBottomSheetClosed ()
		{
			const string __id = "onBottomSheetClosed.()V";

			try {
				// With no override this ends up in the Java implementation; the same
				// virtual-dispatch rule as ViewModelClass keeps a base call from a managed
				// override from recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate registered for the two-argument Java onOptionClick.
		/// </summary>
		static Delegate GetOnOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_Handler ()
		{
			if (cb_onOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_ == null)
				cb_onOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_);
			return cb_onOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_;
		}

		static void n_OnOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording, IntPtr native_option)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both Java arguments are wrapped without taking ownership, since the references
			// belong to the Java caller for the length of the call.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording? recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (native_recording, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions? option = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions> (native_option, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed OnOptionClick, which subclasses may override.
			__this.OnOptionClick (recording, option);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='onOptionClick' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseOverviewRecording'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.RecordingOptions']]"
		[Register ("onOptionClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;)V", "GetOnOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_Handler")]
		public virtual unsafe void OnOptionClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording? recording, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions? option)
		{
			// The Java signature chooses the overload taking a BaseOverviewRecording and a
			// RecordingOptions, not the interface's Object-typed form.
			const string __id = "onOptionClick.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments go to Java as zero handles, so Java receives null for a missing
				// recording or option.
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				__args [1] = new JniArgumentValue ((option == null) ? IntPtr.Zero : ((global::Java.Lang.Object) option).Handle);
					// Routed through the same virtual-dispatch rule as OnBottomSheetClosed.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until the Java call finishes, even when it throws.
				GC.KeepAlive (recording);
				GC.KeepAlive (option);
			}
		}

		static Delegate cb_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate registered for Java's onRecordingClick.
		/// </summary>
		static Delegate GetOnRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Handler ()
		{
			if (cb_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ == null)
				cb_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_);
			return cb_onRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_;
		}

		static void n_OnRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the clicked recording without taking ownership before calling the managed
			// handler.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording? recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (native_recording, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRecordingClick (recording);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='onRecordingClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseOverviewRecording']]"
		[Register ("onRecordingClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)V", "GetOnRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Handler")]
		public virtual unsafe void OnRecordingClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording? recording)
		{
			const string __id = "onRecordingClick.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null recording is sent to Java as a zero handle.
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the recording wrapper alive until Java has finished with its reference.
				GC.KeepAlive (recording);
			}
		}

		static Delegate cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate registered for Java's onRecordingMoreOptionsClick, whose signature
		/// ends in an int index.
		/// </summary>
		static Delegate GetOnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_IHandler ()
		{
			if (cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I == null)
				cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I);
			return cb_onRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I;
		}

		/// <summary>
		/// The index arrives as a plain int and is passed through as is; no range check is made
		/// against any list here.
		/// </summary>
		static void n_OnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_I (IntPtr jnienv, IntPtr native__this, IntPtr native_recording, int indexOfRecording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording? recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (native_recording, JniHandleOwnership.DoNotTransfer)!;
			// The recording and its index go together to the managed handler.
			__this.OnRecordingMoreOptionsClick (recording, indexOfRecording);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='onRecordingMoreOptionsClick' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseOverviewRecording'] and parameter[2][@type='int']]"
		[Register ("onRecordingMoreOptionsClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;I)V", "GetOnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_IHandler")]
		public virtual unsafe void OnRecordingMoreOptionsClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording? recording, int indexOfRecording)
		{
			const string __id = "onRecordingMoreOptionsClick.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				// The int is packed directly into the argument array; only the recording needs a
				// reference.
				__args [1] = new JniArgumentValue (indexOfRecording);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the recording wrapper needs keeping alive, since the int is copied by
				// value.
				GC.KeepAlive (recording);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='showEmptyScreen' and count(parameter)=0]"
		[Register ("showEmptyScreen", "()V", "")]
		protected unsafe void ShowEmptyScreen ()
		{
			// Protected helper with no handler, so subclasses cannot override it; the non-virtual
			// call always runs this Java class's showEmptyScreen.
			const string __id = "showEmptyScreen.()V";

			try {

				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Implements the bottom-sheet listener contract, whose first parameter is a general Java
		/// object, by casting it to a recording and calling the strongly typed OnOptionClick, so
		/// both listener paths end in one method.
		/// </summary>
		void global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener.OnOptionClick (global::Java.Lang.Object p0, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions p1)
		{
			OnOptionClick (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording> (p0), p1);
		}
	}

	/// <summary>
	/// Concrete type the runtime uses when Java hands over an instance of the abstract class with
	/// no more specific managed peer; it registers to the same Java class name.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/BaseMyRecordingsViewPagerFragment", DoNotGenerateAcw=true)]
	internal class BaseMyRecordingsViewPagerFragmentInvoker : BaseMyRecordingsViewPagerFragment {

		/// <summary>
		/// Only wraps existing Java objects; it never creates one.
		/// </summary>
		public BaseMyRecordingsViewPagerFragmentInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate lookup table keyed to the invoker type, so ThresholdType below reports the
		/// invoker and calls dispatch virtually into Java.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/BaseMyRecordingsViewPagerFragment", typeof (BaseMyRecordingsViewPagerFragmentInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Implements the abstract getter by asking the Java object itself, which holds the real
		/// implementation.
		/// </summary>
		protected override unsafe int EmptyDescriptionResId
		{
			[global::Android.Runtime.Register ("getEmptyDescriptionResId", "()I", "GetGetEmptyDescriptionResIdHandler")]
			
			get {
				const string __id = "getEmptyDescriptionResId.()I";

				try {
					// Abstract invokes always dispatch virtually, reaching the concrete Java
					// subclass's override.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		protected override unsafe int EmptyTitleResId
		{
			[global::Android.Runtime.Register ("getEmptyTitleResId", "()I", "GetGetEmptyTitleResIdHandler")]
			
			get {
				const string __id = "getEmptyTitleResId.()I";

				try {
					// Returns the Java getEmptyTitleResId result unchanged.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType RecordingsType
		{
			[global::Android.Runtime.Register ("getRecordingsType", "()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType;", "GetGetRecordingsTypeHandler")]
			
			get {
				const string __id = "getRecordingsType.()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType;";

				try {
					// The returned local reference is handed to GetObject, which takes ownership
					// of it through TransferLocalRef.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState TrackingRecordingState
		{
			[global::Android.Runtime.Register ("getTrackingRecordingState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;", "GetGetTrackingRecordingStateHandler")]
			
			get {
				const string __id = "getTrackingRecordingState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;";

				try {
					// Same pattern for the RecordingState the Java object reports.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='getRecordingOptionsForRecording' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getRecordingOptionsForRecording", "(Ljava/lang/String;)[Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;", "GetGetRecordingOptionsForRecording_Ljava_lang_String_Handler")]
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions[] GetRecordingOptionsForRecording (string? recordingId)
		{
			const string __id = "getRecordingOptionsForRecording.(Ljava/lang/String;)[Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;";
			// Creates a Java string for the id; this local reference belongs to this method and is
			// released in the finally block.
			IntPtr native_recordingId = JNIEnv.NewString (recordingId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_recordingId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Copies the returned Java array into a managed RecordingOptions array and
				// releases the array reference.
				return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions));
			} finally {
				// Deletes the string reference even when the Java call throws, so local references
				// do not pile up.
				JNIEnv.DeleteLocalRef (native_recordingId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='BaseMyRecordingsViewPagerFragment']/method[@name='loadData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadData", "()V", "GetLoadDataHandler")]
		protected override unsafe void LoadData ()
		{
			const string __id = "loadData.()V";

			try {

				// Runs the Java object's own loadData implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// AnalyticsTrackState and HasTrackingEnabled are abstract in the base fragment types; the
		/// invoker has to supply them as well, and does so by calling Java.
		/// </summary>
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";

				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		protected override unsafe bool HasTrackingEnabled {
			[global::Android.Runtime.Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				const string __id = "hasTrackingEnabled.()Z";

				try {
					// Returns the Java boolean as a managed bool.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

	}
}
