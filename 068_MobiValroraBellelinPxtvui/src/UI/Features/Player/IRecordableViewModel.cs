using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/player/RecordableViewModel", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker")]
	public partial interface IRecordableViewModel : IJavaObject {
		
		/// <summary>
		/// <para>Confirmation livedata, which will trigger when trying to start a new recording, but there is already one in progress</para>
		/// </summary>
		/// <java-name>
		/// confirmUnscheduleCurrentRecording
		/// </java-name>
		AndroidX.Lifecycle.LiveData ConfirmUnscheduleCurrentRecording {
			// The Register name and signature must match the Java getter exactly, because the
			// runtime binds by that string and not by the C# property name. The LiveData is
			// non-generic here, so observers get plain Java objects and must cast them to whatever
			// type the Java side posts. The user's answer to this prompt goes back through
			// OnUnscheduleCurrentRecordingConfirmed.
			[Register ("getConfirmUnscheduleCurrentRecording", "()Landroidx/lifecycle/LiveData;", "GetGetConfirmUnscheduleCurrentRecordingHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.Droid.Bindings")]
			get;
		}
		
		/// <java-name>
		/// recordingActions
		/// </java-name>
		AndroidX.Lifecycle.LiveData RecordingActions {
			// The element type of this LiveData is erased in the binding, so nothing in C# checks
			// what the observed values are. Casts in observers have to follow the Java side. The
			// "()Landroidx/lifecycle/LiveData;" signature has to stay in step with the Java return
			// type.
			[Register ("getRecordingActions", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingActionsHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.Droid.Bindings")]
			get;
		}
		
		/// <java-name>
		/// recordingLoadingState
		/// </java-name>
		AndroidX.Lifecycle.LiveData RecordingLoadingState {
			// This is exposed as a read-only property because the Java side only has a getter.
			// Adding a setter here would need a matching Java method and a Register entry. Like
			// the other two properties, it returns untyped LiveData, so observers must cast the
			// values they receive.
			[Register ("getRecordingLoadingState", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingLoadingStateHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.Droid.Bindings")]
			get;
		}
		
		/// <summary>
		/// <para>Delete all recordings</para>
		/// </summary>
		/// <java-name>
		/// deleteAllRecordings
		/// </java-name>
		[Register ("deleteAllRecordings", "()V", "GetDeleteAllRecordingsHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.Droid.Bindings")]
		void DeleteAllRecordings ();
		
		/// <summary>
		/// <para>Delete the current played recording</para>
		/// </summary>
		/// <java-name>
		/// deleteRecording
		/// </java-name>
		[Register ("deleteRecording", "()V", "GetDeleteRecordingHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.Droid.Bindings")]
		void DeleteRecording ();
		
		/// <summary>
		/// <para>Receive a confirmation about unscheduling the current recording (if needed, only for example when there is already a recording in progress, and the user wants to start a new one)</para>
		/// </summary>
		/// <java-name>
		/// onUnscheduleCurrentRecordingConfirmed
		/// </java-name>
		[Register ("onUnscheduleCurrentRecordingConfirmed", "(Z)V", "GetOnUnscheduleCurrentRecordingConfirmed_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.Droid.Bindings")]
		void OnUnscheduleCurrentRecordingConfirmed (bool removeCurrentRecording);
		
		/// <summary>
		/// <para>Schedule a recording</para>
		/// </summary>
		/// <java-name>
		/// scheduleRecording
		/// </java-name>
		[Register ("scheduleRecording", "()V", "GetScheduleRecordingHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.Droid.Bindings")]
		void ScheduleRecording ();
		
		/// <summary>
		/// <para>Schedule a series recording</para>
		/// </summary>
		/// <java-name>
		/// scheduleSeriesRecording
		/// </java-name>
		[Register ("scheduleSeriesRecording", "()V", "GetScheduleSeriesRecordingHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.Droid.Bindings")]
		void ScheduleSeriesRecording ();
		
		/// <summary>
		/// <para>Unschedule the current played recording</para>
		/// </summary>
		/// <java-name>
		/// unscheduleRecording
		/// </java-name>
		[Register ("unscheduleRecording", "()V", "GetUnscheduleRecordingHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.Droid.Bindings")]
		void UnscheduleRecording ();
		
		/// <summary>
		/// <para>Unschedule the series recording of the current played recording</para>
		/// </summary>
		/// <java-name>
		/// unscheduleSeriesRecording
		/// </java-name>
		[Register ("unscheduleSeriesRecording", "()V", "GetUnscheduleSeriesRecordingHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.Droid.Bindings")]
		void UnscheduleSeriesRecording ();
		
	}
}
