/*
 * Gives a concrete managed type for wrapping Java objects seen as MatchcastOutputEvent, because
 * the abstract base cannot be instantiated itself. It registers under the same Java class name and
 * passes the handle and ownership straight to the base constructor.
 */
using System;
using Android.Runtime;

namespace Com.Syrelor.Velrevia.Feature.Matchcast
{
	[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/feature/matchcast/MatchcastOutputEvent", DoNotGenerateAcw = true)]
	internal partial class MatchcastOutputEventInvoker : global::Com.Syrelor.Velrevia.Feature.Matchcast.MatchcastOutputEvent {

		/// <summary>
		/// A separate table keyed by the base Java class but tied to the invoker type, so
		/// ThresholdType reports the invoker.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/matchcast/MatchcastOutputEvent", typeof (MatchcastOutputEventInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Public so the runtime can build a wrapper from a raw handle.
		/// </summary>
		public MatchcastOutputEventInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
