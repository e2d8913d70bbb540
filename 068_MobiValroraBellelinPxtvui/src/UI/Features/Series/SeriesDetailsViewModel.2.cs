/*
 * Lets managed code call an abstract Java view model for a series details screen. It wraps a Java
 * object handed over as a raw handle, and each override forwards its call to the Java method with
 * the same JNI name and signature. All calls go through one static member table, `_members`.
 * Getters wrap the LiveData that Java returns and take over its local reference. String arguments
 * become Java strings that are deleted after the call, and recording arguments pass their handle
 * while the managed object is kept alive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsViewModel", DoNotGenerateAcw=true)]
	internal class SeriesDetailsViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.SeriesDetailsViewModel
	{

		/// <summary>
		/// Wraps an existing Java object rather than creating one; `transfer` tells the base class
		/// whether to adopt, copy or leave the given reference, so the caller must pass the
		/// ownership that matches how `handle` was obtained.
		/// </summary>
		public SeriesDetailsViewModelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// A single table shared by every instance, keyed by the Java class path, through which
		/// every method call below is resolved; the path must match the Java class exactly or the
		/// lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsViewModel", typeof (SeriesDetailsViewModelInvoker));

		/// <summary>
		/// Returning `_members` here makes the base class dispatch through this type's Java class
		/// instead of its own table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in `_members`; the base class compares it with
		/// the runtime type when it chooses how to dispatch calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getRecordingOptionsPerRecordingLiveData' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData RecordingOptionsPerRecordingLiveData {
			[Register ("getRecordingOptionsPerRecordingLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingOptionsPerRecordingLiveDataHandler")]
			get {
				// The call is virtual on the Java side, so the Java subclass's implementation
				// runs; `TransferLocalRef` hands the returned local reference to `GetObject`,
				// which wraps it and releases the reference, and a null Java result gives a null
				// `LiveData`.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(_members.InstanceMethods.InvokeAbstractObjectMethod ("getRecordingOptionsPerRecordingLiveData.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getRecordingsLiveData' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData RecordingsLiveData {
			[Register ("getRecordingsLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingsLiveDataHandler")]
			get {
				// Same pattern as above: a virtual Java getter whose local-reference result is
				// adopted and wrapped as `LiveData`.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(_members.InstanceMethods.InvokeAbstractObjectMethod ("getRecordingsLiveData.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getSeriesLiveData' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData SeriesLiveData {
			[Register ("getSeriesLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetSeriesLiveDataHandler")]
			get {
				// Same pattern again; each read calls into Java anew, and no wrapper is cached on
				// the managed side.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(_members.InstanceMethods.InvokeAbstractObjectMethod ("getSeriesLiveData.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getSeriesRecordingOptionsLiveData' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData SeriesRecordingOptionsLiveData {
			[Register ("getSeriesRecordingOptionsLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetSeriesRecordingOptionsLiveDataHandler")]
			get {
				// Another forwarding getter; the name string passed in must match the JNI
				// signature in the `Register` attribute above.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(_members.InstanceMethods.InvokeAbstractObjectMethod ("getSeriesRecordingOptionsLiveData.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='clearData' and count(parameter)=0]"
		[Register ("clearData", "()V", "GetClearDataHandler")]
		protected override unsafe void ClearData ()
		{
			// The method takes no arguments, so `null` is passed in place of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clearData.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='deleteAllRecordings' and count(parameter)=0]"
		[Register ("deleteAllRecordings", "()V", "GetDeleteAllRecordingsHandler")]
		public override unsafe void DeleteAllRecordings ()
		{
			// Forwards directly to Java; any Java exception thrown by the call surfaces in managed
			// code as an exception from this method.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("deleteAllRecordings.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='deleteRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording']]"
		[Register ("deleteRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetDeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public override unsafe void DeleteRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording)
		{
			try {
				// One argument slot on the stack; it lives only for this call frame, so it needs
				// no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null recording becomes `IntPtr.Zero`, which Java receives as `null`; otherwise
				// the cast exposes the wrapper's JNI handle.
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("deleteRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until Java returns, so a collection during
				// the call cannot release the handle that Java is still using.
				GC.KeepAlive (recording);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='isLoadingSeriesLiveData' and count(parameter)=0]"
		[Register ("isLoadingSeriesLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsLoadingSeriesLiveDataHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData IsLoadingSeriesLiveData ()
		{
			// Exposed as a method rather than a property, yet it follows the same getter pattern,
			// adopting and wrapping the returned local reference.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(_members.InstanceMethods.InvokeAbstractObjectMethod ("isLoadingSeriesLiveData.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='isPerformingRecordingActionLiveData' and count(parameter)=0]"
		[Register ("isPerformingRecordingActionLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsPerformingRecordingActionLiveDataHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData IsPerformingRecordingActionLiveData ()
		{
			// Same wrapping of a returned `LiveData`, and the same null result if Java returns
			// null.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(_members.InstanceMethods.InvokeAbstractObjectMethod ("isPerformingRecordingActionLiveData.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='loadSeriesDetails' and count(parameter)=0]"
		[Register ("loadSeriesDetails", "()V", "GetLoadSeriesDetailsHandler")]
		public override unsafe void LoadSeriesDetails ()
		{
			// A plain forwarding call with no arguments and no result.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("loadSeriesDetails.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='recordingClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("recordingClicked", "(Ljava/lang/String;)V", "GetRecordingClicked_Ljava_lang_String_Handler")]
		public override unsafe void RecordingClicked (string recordingId)
		{
			// Creates a Java string holding a local reference that this method owns and must
			// delete.
			IntPtr native_recordingId = JNIEnv.NewString (recordingId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_recordingId);
				// The Java string must outlive this call, which is why it is deleted only in the
				// `finally` block.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("recordingClicked.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when the Java call throws, so repeated calls cannot pile up undeleted
				// local references.
				JNIEnv.DeleteLocalRef (native_recordingId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='scheduleSeriesRecording' and count(parameter)=0]"
		[Register ("scheduleSeriesRecording", "()V", "GetScheduleSeriesRecordingHandler")]
		public override unsafe void ScheduleSeriesRecording ()
		{
			// No arguments are passed; the scheduling work happens entirely in the Java
			// implementation.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("scheduleSeriesRecording.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='unscheduleRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording']]"
		[Register ("unscheduleRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", "GetUnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Handler")]
		public override unsafe void UnscheduleRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-`IntPtr.Zero` mapping as in `DeleteRecording`.
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("unscheduleRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;)V", this, __args);
			} finally {
				// Keeps `recording` alive through the Java call for the same reason as in
				// `DeleteRecording`.
				GC.KeepAlive (recording);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='unscheduleSeriesRecording' and count(parameter)=0]"
		[Register ("unscheduleSeriesRecording", "()V", "GetUnscheduleSeriesRecordingHandler")]
		public override unsafe void UnscheduleSeriesRecording ()
		{
			// Forwards with no arguments, like `ScheduleSeriesRecording`.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("unscheduleSeriesRecording.()V", this, null);
		}

		/// <summary>
		/// This override has no metadata comment but follows the same pattern, wrapping the Java
		/// getter's `LiveData` result.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				// Each read returns a fresh wrapper around the Java object's current `LiveData`.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(_members.InstanceMethods.InvokeAbstractObjectMethod ("getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string pin)
		{
			// The PIN is copied into a new Java string whose local reference is deleted in the
			// `finally` block below.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("unlockParentalBlock.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting the reference ends only this method's hold on the string, not the
				// string itself, so Java can still keep it if it stored it.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}
	}
}
