/*
 * Lets .NET code implement an abstract Java view model for a series details screen, so that Java
 * callers reach managed overrides. Each Java getter or action maps through a Register attribute to
 * a handler factory. The factory lazily builds and caches a delegate around a static n_ method,
 * and that method turns the JNI pointers back into managed objects before calling the abstract
 * member a subclass overrides. Getters hand their LiveData back to Java as new local references.
 * All class lookups and construction go through the one static _members table, so its Java class
 * name must match the Register attribute on the class.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series
{
	// Metadata.xml XPath class reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']"
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsViewModel", DoNotGenerateAcw=true)]
	public abstract class SeriesDetailsViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker
	{
		/// <summary>
		/// The `new` hides the base class's class_ref, so code that resolves the Java class through
		/// this type gets this class's handle rather than BaseViewModel's. The handle is read from
		/// the shared _members table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given JNI reference, and both values pass straight to the base, which stores the
		/// handle. The runtime uses this form when a Java instance reaches managed code with no
		/// managed peer yet.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code",
			Justification = "The constructor is registered via Android.Runtime.Register and automatically preserved.")]
		protected SeriesDetailsViewModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// One static table for the type, keyed by the JNI class name and the managed type.
		/// class_ref, ThresholdClass, ThresholdType, JniPeerMembers and the public constructor all
		/// read it, so the string must name the same Java class as the Register attribute on the
		/// class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsViewModel", typeof (SeriesDetailsViewModel));

		/// <summary>
		/// Returning this type's own table makes base-class code that looks up Java members through
		/// JniPeerMembers resolve them against this class and not against BaseViewModel.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the Java class handle and
		/// the managed type reported to the runtime's object machinery always describe the same
		/// class level.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		// Metadata.xml XPath constructor reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/constructor[@name='SeriesDetailsViewModel' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code",
			Justification = "The constructor is registered via Android.Runtime.Register and automatically preserved.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SeriesDetailsViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "()V" is the JNI signature of a constructor with no arguments that returns void. It
			// selects which Java constructor runs.
			const string __id = "()V";
			// A non-zero handle means a Java peer already exists for this object, for example one
			// made while the runtime activated a subclass from Java. In that case no second Java
			// object is created and the constructor ends here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// GetType() is used rather than typeof(SeriesDetailsViewModel). Because the class is
			// abstract, the running instance is always a subclass, and passing its real type lets
			// the runtime choose the Java class registered for that subclass.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The created reference is a local one. TransferLocalRef lets SetHandle keep its own
			// lasting reference and release the local one, so the handle stays valid after the
			// current JNI frame ends.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after SetHandle, so the link between the Java object
			// and this managed instance already exists while the Java side finishes construction.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the getIndexOfFirstPlannedRecording callback. It stays null until
		/// the runtime first asks for the handler and is reused from then on.
		/// </summary>
		static global::System.Delegate? cb_getIndexOfFirstPlannedRecording;
#pragma warning disable 0169
		/// <summary>
		/// Reached only through the string "GetGetIndexOfFirstPlannedRecordingHandler" in the
		/// Register attribute on IndexOfFirstPlannedRecording; no C# code calls it directly.
		/// </summary>
		static global::System.Delegate GetGetIndexOfFirstPlannedRecordingHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetIndexOfFirstPlannedRecording as a
			// _JniMarshal_PP_L delegate, which takes an environment pointer and an instance
			// pointer and returns a reference. Only the first call builds the wrapper.
			if (cb_getIndexOfFirstPlannedRecording == null)
				cb_getIndexOfFirstPlannedRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIndexOfFirstPlannedRecording);
			return cb_getIndexOfFirstPlannedRecording;
		}

		/// <summary>
		/// Entry point for Java calls to getIndexOfFirstPlannedRecording. jnienv and native__this
		/// are raw JNI pointers, not managed objects.
		/// </summary>
		static IntPtr n_GetIndexOfFirstPlannedRecording (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java reference back to its managed instance. DoNotTransfer is used because
			// the reference belongs to the JNI caller, so this method must not release it.
			var __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the abstract property runs the subclass override. ToLocalJniHandle gives
			// Java a new local reference to the LiveData, which JNI frees when the native call
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.IndexOfFirstPlannedRecording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getLoading, created on first request.
		/// </summary>
		static global::System.Delegate? cb_getLoading;
#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the Register attribute on Loading. It builds the delegate once and
		/// returns the cached one on every later call.
		/// </summary>
		static global::System.Delegate GetGetLoadingHandler ()
		{
			if (cb_getLoading == null)
				cb_getLoading = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoading);
			return cb_getLoading;
		}

		/// <summary>
		/// Java's getLoading call arrives here. It follows the same steps as the other getters:
		/// recover the instance, read the override, return a local reference.
		/// </summary>
		static IntPtr n_GetLoading (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The LiveData the subclass returns goes back to Java as a fresh local handle, so Java
			// never holds a reference owned by the managed side.
			return JNIEnv.ToLocalJniHandle (__this.Loading);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getOptionsPerRecording, null until first requested.
		/// </summary>
		static global::System.Delegate? cb_getOptionsPerRecording;
#pragma warning disable 0169
		/// <summary>
		/// Creates the _JniMarshal_PP_L wrapper around n_GetOptionsPerRecording on the first call;
		/// later calls reuse it.
		/// </summary>
		static global::System.Delegate GetGetOptionsPerRecordingHandler ()
		{
			if (cb_getOptionsPerRecording == null)
				cb_getOptionsPerRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOptionsPerRecording);
			return cb_getOptionsPerRecording;
		}

		/// <summary>
		/// Native implementation of getOptionsPerRecording. The instance lookup must succeed, and
		/// the trailing ! only silences the nullability check.
		/// </summary>
		static IntPtr n_GetOptionsPerRecording (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the OptionsPerRecording override and returns its LiveData as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.OptionsPerRecording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getRecordings.
		/// </summary>
		static global::System.Delegate? cb_getRecordings;
#pragma warning disable 0169
		/// <summary>
		/// The handler name in the Register attribute on Recordings points here. The delegate is
		/// built lazily once.
		/// </summary>
		static global::System.Delegate GetGetRecordingsHandler ()
		{
			if (cb_getRecordings == null)
				cb_getRecordings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecordings);
			return cb_getRecordings;
		}

		/// <summary>
		/// Java-side getRecordings lands here with raw environment and instance pointers.
		/// </summary>
		static IntPtr n_GetRecordings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the subclass's Recordings LiveData to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.Recordings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getSeries.
		/// </summary>
		static global::System.Delegate? cb_getSeries;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_GetSeries on first request and returns the same one
		/// afterwards.
		/// </summary>
		static global::System.Delegate GetGetSeriesHandler ()
		{
			if (cb_getSeries == null)
				cb_getSeries = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSeries);
			return cb_getSeries;
		}

		/// <summary>
		/// Native implementation of getSeries. It resolves the managed peer without taking
		/// ownership of the caller's reference.
		/// </summary>
		static IntPtr n_GetSeries (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Series override's LiveData goes back to Java as a new local handle.
			return JNIEnv.ToLocalJniHandle (__this.Series);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getSeriesRecordingOptions.
		/// </summary>
		static global::System.Delegate? cb_getSeriesRecordingOptions;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in the Register attribute on SeriesRecordingOptions; it creates
		/// the wrapper once.
		/// </summary>
		static global::System.Delegate GetGetSeriesRecordingOptionsHandler ()
		{
			if (cb_getSeriesRecordingOptions == null)
				cb_getSeriesRecordingOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSeriesRecordingOptions);
			return cb_getSeriesRecordingOptions;
		}

		/// <summary>
		/// Native implementation of getSeriesRecordingOptions. It follows the same
		/// lookup-and-forward steps as the other getters.
		/// </summary>
		static IntPtr n_GetSeriesRecordingOptions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the SeriesRecordingOptions override to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SeriesRecordingOptions);
		}
#pragma warning restore 0169

		/// <summary>
		/// A subclass must supply this value. The Register attribute binds it to the Java getter
		/// getIndexOfFirstPlannedRecording, whose signature returns androidx.lifecycle.LiveData,
		/// and names the handler factory the runtime calls to reach it. The type is the non-generic
		/// LiveData, so nothing here checks what the LiveData holds.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData IndexOfFirstPlannedRecording {
			// Metadata.xml XPath method reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getIndexOfFirstPlannedRecording' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIndexOfFirstPlannedRecording", "()Landroidx/lifecycle/LiveData;", "GetGetIndexOfFirstPlannedRecordingHandler")]
			get;
		}

		/// <summary>
		/// Bound to Java's getLoading. Java reads it through n_GetLoading, which calls this
		/// override.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData Loading {
			// Metadata.xml XPath method reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getLoading' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLoading", "()Landroidx/lifecycle/LiveData;", "GetGetLoadingHandler")]
			get;
		}

		/// <summary>
		/// Bound to Java's getOptionsPerRecording. A subclass supplies the LiveData that
		/// n_GetOptionsPerRecording returns.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData OptionsPerRecording {
			// Metadata.xml XPath method reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getOptionsPerRecording' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOptionsPerRecording", "()Landroidx/lifecycle/LiveData;", "GetGetOptionsPerRecordingHandler")]
			get;
		}

		/// <summary>
		/// Bound to Java's getRecordings. Java reaches it through n_GetRecordings.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData Recordings {
			// Metadata.xml XPath method reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getRecordings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRecordings", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingsHandler")]
			get;
		}

		/// <summary>
		/// Bound to Java's getSeries. Java reaches it through n_GetSeries.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData Series {
			// Metadata.xml XPath method reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getSeries' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSeries", "()Landroidx/lifecycle/LiveData;", "GetGetSeriesHandler")]
			get;
		}

		/// <summary>
		/// Bound to Java's getSeriesRecordingOptions. Java reaches it through
		/// n_GetSeriesRecordingOptions.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData SeriesRecordingOptions {
			// Metadata.xml XPath method reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getSeriesRecordingOptions' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSeriesRecordingOptions", "()Landroidx/lifecycle/LiveData;", "GetGetSeriesRecordingOptionsHandler")]
			get;
		}

		/// <summary>
		/// Cached delegate for deleteAllRecordings. Its _JniMarshal_PP_V shape takes only the
		/// environment and instance pointers and returns nothing.
		/// </summary>
		static global::System.Delegate? cb_deleteAllRecordings;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DeleteAllRecordings; it creates the delegate on first
		/// call only.
		/// </summary>
		static global::System.Delegate GetDeleteAllRecordingsHandler ()
		{
			if (cb_deleteAllRecordings == null)
				cb_deleteAllRecordings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeleteAllRecordings);
			return cb_deleteAllRecordings;
		}

		/// <summary>
		/// Native implementation of deleteAllRecordings. It has no arguments to convert.
		/// </summary>
		static void n_DeleteAllRecordings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the subclass's DeleteAllRecordings override; nothing is returned to Java.
			__this.DeleteAllRecordings ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for deleteRecording. The _JniMarshal_PPL_V shape adds one object
		/// reference argument after the two pointers and returns void.
		/// </summary>
		static global::System.Delegate? cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in the Register attribute on DeleteRecording; it builds the
		/// wrapper once.
		/// </summary>
		static global::System.Delegate GetDeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler ()
		{
			if (cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ == null)
				cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_);
			return cb_deleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
		}

		/// <summary>
		/// native_recording is the JNI reference to the Recording that Java passed in.
		/// </summary>
		static void n_DeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			var __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the argument to the managed Recording wrapper. DoNotTransfer leaves the
			// reference with its JNI owner.
			var recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording> (native_recording, JniHandleOwnership.DoNotTransfer)!;
			// Passes the converted Recording to the subclass's DeleteRecording override.
			__this.DeleteRecording (recording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for loadSeriesDetails, which takes a single java.lang.String.
		/// </summary>
		static global::System.Delegate? cb_loadSeriesDetails_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on LoadSeriesDetails; it builds the delegate lazily and
		/// then reuses it.
		/// </summary>
		static global::System.Delegate GetLoadSeriesDetails_Ljava_lang_String_Handler ()
		{
			if (cb_loadSeriesDetails_Ljava_lang_String_ == null)
				cb_loadSeriesDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadSeriesDetails_Ljava_lang_String_);
			return cb_loadSeriesDetails_Ljava_lang_String_;
		}

		/// <summary>
		/// Native implementation of loadSeriesDetails. native_recordingId is a JNI string
		/// reference, not a managed string.
		/// </summary>
		static void n_LoadSeriesDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recordingId)
		{
			var __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.GetString reads the Java string into a .NET string, so the override receives
			// ordinary managed text.
			var recordingId = JNIEnv.GetString (native_recordingId, JniHandleOwnership.DoNotTransfer);
			// The id goes to LoadSeriesDetails unchanged.
			__this.LoadSeriesDetails (recordingId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for recordingClicked, which has the same one-object, void shape as
		/// deleteRecording.
		/// </summary>
		static global::System.Delegate? cb_recordingClicked_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in the Register attribute on RecordingClicked.
		/// </summary>
		static global::System.Delegate GetRecordingClicked_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler ()
		{
			if (cb_recordingClicked_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ == null)
				cb_recordingClicked_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecordingClicked_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_);
			return cb_recordingClicked_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
		}

		/// <summary>
		/// Native implementation of recordingClicked. Java passes the instance and a Recording
		/// reference.
		/// </summary>
		static void n_RecordingClicked_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			var __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java Recording as its managed type without taking ownership of the
			// reference.
			var recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording> (native_recording, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the recording to the RecordingClicked override.
			__this.RecordingClicked (recording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for scheduleSeriesRecording, whose single argument is a Series.
		/// </summary>
		static global::System.Delegate? cb_scheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ScheduleSeriesRecording; it builds the wrapper once.
		/// </summary>
		static global::System.Delegate GetScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Handler ()
		{
			if (cb_scheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_ == null)
				cb_scheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_);
			return cb_scheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_;
		}

		/// <summary>
		/// The parameter is named recording but carries a Series, which matches the Java signature
		/// "(Lmobi/valrora/bellelin/pxtvui/models/series/Series;)V".
		/// </summary>
		static void n_ScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			// Resolves the managed instance that owns this call.
			var __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the argument to the managed Series type, matching the parameter type
			// declared on ScheduleSeriesRecording.
			var recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series> (native_recording, JniHandleOwnership.DoNotTransfer)!;
			// Runs the subclass's ScheduleSeriesRecording with the converted Series.
			__this.ScheduleSeriesRecording (recording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for unscheduleRecording, which takes a single Recording.
		/// </summary>
		static global::System.Delegate? cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in the Register attribute on UnscheduleRecording; the delegate is
		/// created on first request.
		/// </summary>
		static global::System.Delegate GetUnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler ()
		{
			if (cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ == null)
				cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_);
			return cb_unscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_;
		}

		/// <summary>
		/// Native implementation of unscheduleRecording.
		/// </summary>
		static void n_UnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			var __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java Recording argument. The reference stays owned by the caller.
			var recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording> (native_recording, JniHandleOwnership.DoNotTransfer)!;
			// Passes the Recording to the UnscheduleRecording override.
			__this.UnscheduleRecording (recording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for unscheduleSeriesRecording, which takes a single Series.
		/// </summary>
		static global::System.Delegate? cb_unscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on UnscheduleSeriesRecording; it builds the delegate
		/// once.
		/// </summary>
		static global::System.Delegate GetUnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Handler ()
		{
			if (cb_unscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_ == null)
				cb_unscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_);
			return cb_unscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_;
		}

		/// <summary>
		/// Native implementation of unscheduleSeriesRecording. Its argument is a Series even though
		/// it is named native_recording.
		/// </summary>
		static void n_UnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording)
		{
			var __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the argument to the managed Series type, the parameter type of
			// UnscheduleSeriesRecording.
			var recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series> (native_recording, JniHandleOwnership.DoNotTransfer)!;
			// Runs the subclass's UnscheduleSeriesRecording override.
			__this.UnscheduleSeriesRecording (recording);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for unlockParentalBlock, which takes one java.lang.String.
		/// </summary>
		static global::System.Delegate? cb_unlockParentalBlock_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in the Register attribute on UnlockParentalBlock.
		/// </summary>
		static global::System.Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
		{
			if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
				cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnlockParentalBlock_Ljava_lang_String_);
			return cb_unlockParentalBlock_Ljava_lang_String_;
		}

		/// <summary>
		/// Native implementation of unlockParentalBlock. native_pin is a JNI string reference.
		/// </summary>
		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			var __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java string into a .NET string before the override sees it.
			var pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			// Passes the pin text unchanged to the UnlockParentalBlock override.
			__this.UnlockParentalBlock (pin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='deleteAllRecordings' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deleteAllRecordings", "()V", "GetDeleteAllRecordingsHandler")]
		public abstract void DeleteAllRecordings ();

		// Metadata.xml XPath method reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='deleteRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
		[global::Android.Runtime.Register ("deleteRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetDeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler")]
		public abstract void DeleteRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording);

		// Metadata.xml XPath method reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='loadSeriesDetails' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadSeriesDetails", "(Ljava/lang/String;)V", "GetLoadSeriesDetails_Ljava_lang_String_Handler")]
		public abstract void LoadSeriesDetails (string recordingId);

		// Metadata.xml XPath method reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='recordingClicked' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
		[global::Android.Runtime.Register ("recordingClicked", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetRecordingClicked_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler")]
		public abstract void RecordingClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording);

		// Metadata.xml XPath method reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='scheduleSeriesRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.series.Series']]"
		[global::Android.Runtime.Register ("scheduleSeriesRecording", "(Lmobi/valrora/bellelin/pxtvui/models/series/Series;)V", "GetScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Handler")]
		public abstract void ScheduleSeriesRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series recording);

		// Metadata.xml XPath method reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='unscheduleRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
		[global::Android.Runtime.Register ("unscheduleRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetUnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler")]
		public abstract void UnscheduleRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording);

		// Metadata.xml XPath method reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='unscheduleSeriesRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.series.Series']]"
		[global::Android.Runtime.Register ("unscheduleSeriesRecording", "(Lmobi/valrora/bellelin/pxtvui/models/series/Series;)V", "GetUnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Handler")]
		public abstract void UnscheduleSeriesRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series recording);

		// Metadata.xml XPath method reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string pin);

		/// <summary>
		/// Cached delegate for getParentalBlockSuccessfullyUnlocked, created on first request.
		/// </summary>
		static global::System.Delegate? cb_getParentalBlockSuccessfullyUnlocked;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ParentalBlockSuccessfullyUnlocked; it builds the
		/// wrapper once and reuses it afterwards.
		/// </summary>
		static global::System.Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
		{
			if (cb_getParentalBlockSuccessfullyUnlocked == null)
				cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentalBlockSuccessfullyUnlocked);
			return cb_getParentalBlockSuccessfullyUnlocked;
		}

		/// <summary>
		/// Native implementation of getParentalBlockSuccessfullyUnlocked. It follows the same
		/// getter steps as the members above.
		/// </summary>
		static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SeriesDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's LiveData to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java's getParentalBlockSuccessfullyUnlocked. A subclass supplies the LiveData,
		/// and Java reads it through n_GetParentalBlockSuccessfullyUnlocked.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// Metadata.xml XPath method reference: path="/doc/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get;
		}
	}
}
