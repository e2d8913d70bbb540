using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewModel", DoNotGenerateAcw=true)]
	internal class PlayerViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewModel {

		/// <summary>
		/// Peer members keyed to the Java PlayerViewModel class; each __id below must match a
		/// method name and JNI signature on that class exactly, or the lookup fails when the method
		/// is called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewModel", typeof (PlayerViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle that already exists on the Java side and leaves ownership handling to the
		/// base constructor; no Java object is created here.
		/// </summary>
		public PlayerViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[Register ("airing", "()Landroid/arch/lifecycle/LiveData;", "GetAiringHandler")]
		public override unsafe global::Android.Arch.Lifecycle.LiveData Airing ()
		{
			const string __id = "airing.()Landroid/arch/lifecycle/LiveData;";
			// A null argument pointer is passed because the Java method takes no parameters.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef gives the local reference from the call to the wrapper, so it is
			// not deleted here and callers must not delete it again.
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("channel", "()Landroid/arch/lifecycle/LiveData;", "GetChannelHandler")]
		public override unsafe global::Android.Arch.Lifecycle.LiveData Channel ()
		{
			const string __id = "channel.()Landroid/arch/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public override unsafe void CheckParentalControlActive ()
		{
			const string __id = "checkParentalControlActive.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Protected like LoadData, so only subclasses can trigger these two, yet the call still
		/// runs the Java implementation.
		/// </summary>
		[Register ("clearObservables", "()V", "GetClearObservablesHandler")]
		protected override unsafe void ClearObservables ()
		{
			const string __id = "clearObservables.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Same pattern as Airing: no arguments, and the LiveData wrapper takes ownership of the
		/// returned reference.
		/// </summary>
		[Register ("isSameAsCastingProgram", "()Landroid/arch/lifecycle/LiveData;", "GetIsSameAsCastingProgramHandler")]
		public override unsafe global::Android.Arch.Lifecycle.LiveData IsSameAsCastingProgram ()
		{
			const string __id = "isSameAsCastingProgram.()Landroid/arch/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("loadData", "()V", "GetLoadDataHandler")]
		protected override unsafe void LoadData ()
		{
			const string __id = "loadData.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("loadingState", "()Landroid/arch/lifecycle/LiveData;", "GetLoadingStateHandler")]
		public override unsafe global::Android.Arch.Lifecycle.LiveData LoadingState ()
		{
			const string __id = "loadingState.()Landroid/arch/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The bool goes as a JNI boolean in a single slot; the stackalloc buffer lives only for
		/// this call, which is enough because the argument is read during the call.
		/// </summary>
		[Register ("onUnscheduleCurrentRecordingConfirmed", "(Z)V", "GetOnUnscheduleCurrentRecordingConfirmed_ZHandler")]
		public override unsafe void OnUnscheduleCurrentRecordingConfirmed (bool p0)
		{
			const string __id = "onUnscheduleCurrentRecordingConfirmed.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("recording", "()Landroid/arch/lifecycle/LiveData;", "GetRecordingHandler")]
		public override unsafe global::Android.Arch.Lifecycle.LiveData Recording ()
		{
			const string __id = "recording.()Landroid/arch/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A separate LiveData from the one Recording returns, fetched by its own Java method and
		/// wrapped the same way.
		/// </summary>
		[Register ("recordingLoadingState", "()Landroid/arch/lifecycle/LiveData;", "GetRecordingLoadingStateHandler")]
		public override unsafe global::Android.Arch.Lifecycle.LiveData RecordingLoadingState ()
		{
			const string __id = "recordingLoadingState.()Landroid/arch/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Void calls with no arguments, like this one and the three after it, return nothing to
		/// wrap, so there is no reference to clean up.
		/// </summary>
		[Register ("scheduleRecording", "()V", "GetScheduleRecordingHandler")]
		public override unsafe void ScheduleRecording ()
		{
			const string __id = "scheduleRecording.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("scheduleSeriesRecording", "()V", "GetScheduleSeriesRecordingHandler")]
		public override unsafe void ScheduleSeriesRecording ()
		{
			const string __id = "scheduleSeriesRecording.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("startCasting", "()V", "GetStartCastingHandler")]
		public override unsafe void StartCasting ()
		{
			const string __id = "startCasting.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("unscheduleRecording", "()V", "GetUnscheduleRecordingHandler")]
		public override unsafe void UnscheduleRecording ()
		{
			const string __id = "unscheduleRecording.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("unscheduleSeriesRecording", "()V", "GetUnscheduleSeriesRecordingHandler")]
		public override unsafe void UnscheduleSeriesRecording ()
		{
			const string __id = "unscheduleSeriesRecording.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("parentalBlockSuccessfullyUnlocked", "()Landroid/arch/lifecycle/LiveData;", "GetParentalBlockSuccessfullyUnlockedHandler")]
		public override unsafe global::Android.Arch.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked ()
		{
			const string __id = "parentalBlockSuccessfullyUnlocked.()Landroid/arch/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string p0)
		{
			// NewString creates a local Java string from p0; the finally block deletes it whether
			// or not the Java call throws, so repeated calls do not fill the local reference
			// table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
