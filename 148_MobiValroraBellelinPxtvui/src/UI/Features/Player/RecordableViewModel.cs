/*
 * Binds a Java view-model contract for recordings: three LiveData getters expose state, and seven
 * void commands request scheduling, unscheduling or deletion. No command returns a value, so the
 * getters are the interface's only members that report anything back. Register attributes map each
 * member to a Java name and JNI signature, and name an Invoker that forwards calls to Java
 * objects. OnUnscheduleCurrentRecordingConfirmed is the only command that takes an argument: a C#
 * bool passed as the JNI boolean Z. The implementation, not this interface, decides which LiveData
 * each command updates.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;

// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/RecordableViewModel", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker")]
public partial interface IRecordableViewModel : IJavaObject, IDisposable {
	/// <summary>
	/// Bound from getConfirmUnscheduleCurrentRecording, which returns a raw LiveData. The JNI
	/// signature drops the element type, so observers receive Java objects and must cast them. The
	/// nullable annotation allows null. By name it pairs with
	/// OnUnscheduleCurrentRecordingConfirmed, but nothing in the binding connects the two.
	/// </summary>
	global::AndroidX.Lifecycle.LiveData? ConfirmUnscheduleCurrentRecording {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='getConfirmUnscheduleCurrentRecording' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getConfirmUnscheduleCurrentRecording", "()Landroidx/lifecycle/LiveData;", "GetGetConfirmUnscheduleCurrentRecordingHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.UI.Bindings")]
		get;
	}

	/// <summary>
	/// Maps to getRecordingActions and has the same erased LiveData return type. Observing through
	/// a LifecycleOwner removes the observer when that owner is destroyed, so subscribers do not
	/// need to unregister by hand.
	/// </summary>
	global::AndroidX.Lifecycle.LiveData? RecordingActions {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='getRecordingActions' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRecordingActions", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingActionsHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.UI.Bindings")]
		get;
	}

	/// <summary>
	/// Maps to getRecordingLoadingState. Values are whatever Java objects the implementation posts,
	/// and the binding does no checking or conversion. A cast to the wrong type therefore fails
	/// only at runtime, when the value is read.
	/// </summary>
	global::AndroidX.Lifecycle.LiveData? RecordingLoadingState {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='getRecordingLoadingState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRecordingLoadingState", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingLoadingStateHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.UI.Bindings")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='deleteAllRecordings' and count(parameter)=0]"
	[global::Android.Runtime.Register ("deleteAllRecordings", "()V", "GetDeleteAllRecordingsHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.UI.Bindings")]
	unsafe void DeleteAllRecordings ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='deleteRecording' and count(parameter)=0]"
	[global::Android.Runtime.Register ("deleteRecording", "()V", "GetDeleteRecordingHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.UI.Bindings")]
	unsafe void DeleteRecording ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='onUnscheduleCurrentRecordingConfirmed' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("onUnscheduleCurrentRecordingConfirmed", "(Z)V", "GetOnUnscheduleCurrentRecordingConfirmed_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnUnscheduleCurrentRecordingConfirmed (bool removeCurrentRecording);

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='scheduleRecording' and count(parameter)=0]"
	[global::Android.Runtime.Register ("scheduleRecording", "()V", "GetScheduleRecordingHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.UI.Bindings")]
	unsafe void ScheduleRecording ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='scheduleSeriesRecording' and count(parameter)=0]"
	[global::Android.Runtime.Register ("scheduleSeriesRecording", "()V", "GetScheduleSeriesRecordingHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.UI.Bindings")]
	unsafe void ScheduleSeriesRecording ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='unscheduleRecording' and count(parameter)=0]"
	[global::Android.Runtime.Register ("unscheduleRecording", "()V", "GetUnscheduleRecordingHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.UI.Bindings")]
	unsafe void UnscheduleRecording ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='unscheduleSeriesRecording' and count(parameter)=0]"
	[global::Android.Runtime.Register ("unscheduleSeriesRecording", "()V", "GetUnscheduleSeriesRecordingHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModelInvoker, DrabeTec.UI.Bindings")]
	unsafe void UnscheduleSeriesRecording ();

}
