/*
 * Supplies concrete bodies for the series-details view model's overridable members, each of which
 * calls its Java counterpart on the wrapped object through JNI. The getters return the Java
 * object's LiveData holders wrapped as untyped LiveData, and the actions pass a recording, a
 * series, an id or a PIN across and return nothing. Object arguments travel as handles kept alive
 * through the call. String arguments are copied into new Java strings whose local references are
 * deleted afterwards. Instances come only from wrapping an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsViewModel", DoNotGenerateAcw=true)]
	internal class SeriesDetailsViewModelInvoker : Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.SeriesDetailsViewModel {
		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this instance takes ownership of
		/// the reference.
		/// </summary>
		public SeriesDetailsViewModelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Keyed to the Java SeriesDetailsViewModel class, so every lookup by name and signature
		/// resolves against that class's methods, shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsViewModel", typeof (SeriesDetailsViewModelInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this table makes base-class members look up their methods through it as
			// well.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports this invoker as the managed type that the table above belongs to.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Each read calls Java and wraps whatever LiveData it returns; whether repeated reads give
		/// the same holder depends on the Java getter.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData IndexOfFirstPlannedRecording {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getIndexOfFirstPlannedRecording' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIndexOfFirstPlannedRecording", "()Landroidx/lifecycle/LiveData;", "GetGetIndexOfFirstPlannedRecordingHandler")]
			get {
				// The key must match the Java getter's name and signature exactly, or the method
				// lookup fails.
				const string __id = "getIndexOfFirstPlannedRecording.()Landroidx/lifecycle/LiveData;";
				// Virtual dispatch on the Java object, so an override of the getter in its Java
				// class is what runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData Loading {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getLoading' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLoading", "()Landroidx/lifecycle/LiveData;", "GetGetLoadingHandler")]
			get {
				const string __id = "getLoading.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Ownership of the returned local reference passes to the wrapper, so nothing is
				// deleted in this getter.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData OptionsPerRecording {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getOptionsPerRecording' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOptionsPerRecording", "()Landroidx/lifecycle/LiveData;", "GetGetOptionsPerRecordingHandler")]
			get {
				const string __id = "getOptionsPerRecording.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData Recordings {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getRecordings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRecordings", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingsHandler")]
			get {
				const string __id = "getRecordings.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData Series {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getSeries' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSeries", "()Landroidx/lifecycle/LiveData;", "GetGetSeriesHandler")]
			get {
				const string __id = "getSeries.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData SeriesRecordingOptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getSeriesRecordingOptions' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSeriesRecordingOptions", "()Landroidx/lifecycle/LiveData;", "GetGetSeriesRecordingOptionsHandler")]
			get {
				const string __id = "getSeriesRecordingOptions.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='deleteAllRecordings' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deleteAllRecordings", "()V", "GetDeleteAllRecordingsHandler")]
		public override unsafe void DeleteAllRecordings ()
		{
			// The Java method has no parameters, so null stands in for the argument buffer.
			const string __id = "deleteAllRecordings.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='deleteRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
		[global::Android.Runtime.Register ("deleteRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetDeleteRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler")]
		public override unsafe void DeleteRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
		{
			const string __id = "deleteRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null recording is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Java holds only the raw handle taken above, so KeepAlive keeps recording
				// reachable until the call has returned, even on an exception.
				GC.KeepAlive (recording);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='loadSeriesDetails' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadSeriesDetails", "(Ljava/lang/String;)V", "GetLoadSeriesDetails_Ljava_lang_String_Handler")]
		public override unsafe void LoadSeriesDetails (string recordingId)
		{
			const string __id = "loadSeriesDetails.(Ljava/lang/String;)V";
			// Copies recordingId into a new Java string; this local reference belongs to this
			// method and is freed below.
			IntPtr native_recordingId = global::Android.Runtime.JNIEnv.NewString (recordingId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument slot carries the new Java string's handle, not the managed string.
				__args [0] = new JniArgumentValue (native_recordingId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally frees the Java string even when the call throws; skipping it
				// would keep a local reference alive until the current JNI frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_recordingId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='recordingClicked' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
		[global::Android.Runtime.Register ("recordingClicked", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetRecordingClicked_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler")]
		public override unsafe void RecordingClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
		{
			const string __id = "recordingClicked.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the clicked recording's handle, or a zero handle for null, to the Java
				// method.
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (recording);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='scheduleSeriesRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.series.Series']]"
		[global::Android.Runtime.Register ("scheduleSeriesRecording", "(Lmobi/valrora/bellelin/pxtvui/models/series/Series;)V", "GetScheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Handler")]
		public override unsafe void ScheduleSeriesRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series recording)
		{
			const string __id = "scheduleSeriesRecording.(Lmobi/valrora/bellelin/pxtvui/models/series/Series;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the Series object's handle; a null argument reaches Java as null.
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (recording);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='unscheduleRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
		[global::Android.Runtime.Register ("unscheduleRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetUnscheduleRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler")]
		public override unsafe void UnscheduleRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
		{
			const string __id = "unscheduleRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				// Same handle rule as DeleteRecording, with KeepAlive in finally covering the
				// call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (recording);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='unscheduleSeriesRecording' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.series.Series']]"
		[global::Android.Runtime.Register ("unscheduleSeriesRecording", "(Lmobi/valrora/bellelin/pxtvui/models/series/Series;)V", "GetUnscheduleSeriesRecording_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Handler")]
		public override unsafe void UnscheduleSeriesRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series recording)
		{
			const string __id = "unscheduleSeriesRecording.(Lmobi/valrora/bellelin/pxtvui/models/series/Series;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				// Sends the Series object's handle, so the Java method receives null when the
				// argument is null.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (recording);
			}
		}

		/// <summary>
		/// Same wrapping as the other LiveData getters: the reference Java returns is handed to a
		/// new or existing wrapper that owns it.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/class[@name='SeriesDetailsViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string pin)
		{
			const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
			// The PIN is copied into a Java string for the call; only that copy's local reference
			// is deleted in finally, and the managed pin string is left untouched.
			IntPtr native_pin = global::Android.Runtime.JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs whether or not the Java call throws, so the local reference to the PIN copy
				// never outlives this method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pin);
			}
		}

	}
}
