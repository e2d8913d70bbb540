/*
 * Binds a sealed Java activity built on the view-model activity base. It gives managed code the
 * activity's analytics tracking state and the Java class of its view model. Both getters forward
 * straight to Java and name no callback handler, so Java never calls into managed code for them.
 * Instances are either adopted from an existing handle or created through the Java no-argument
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings {

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/TrackingPreferencesActivity", DoNotGenerateAcw = true)]
	public sealed class TrackingPreferencesActivity : BaseViewModelActivity {
		/// <summary>
		/// Resolves this Java class and its method IDs for every call in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/TrackingPreferencesActivity", typeof (TrackingPreferencesActivity));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// <summary>
		/// Internal, so only code in this assembly adopts existing Java handles of this activity.
		/// </summary>
		internal TrackingPreferencesActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TrackingPreferencesActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created the activity and is attaching this peer,
			// so no second Java object is built.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference handle = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (handle.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// The empty connector names no handler, and the sealed class admits no managed
			// override, so only the Java implementation answers.
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// The invoke-abstract call dispatches virtually to the Java object's
				// implementation. TransferLocalRef then hands over the returned reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Returns a Java Class object, not a managed Type; like the getter above, it has no
			// callback handler.
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The wrapper takes over the local reference returned by Java and releases it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
