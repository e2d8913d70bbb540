using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Analytics {
	// The football LineupsType and StageType enums that the football events take; the handball ones
	// stand in IAnalyticsEvent.cs and IAnalyticsEvent.2.cs. Only the members the events use are bound.
	public partial interface IAnalyticsEvent {
		public partial interface IStats {
			public partial interface IFootball {
				[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType", DoNotGenerateAcw=true)]
				public sealed partial class LineupsType : global::Java.Lang.Enum
				{
					static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType", typeof (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType));

					internal static IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					internal LineupsType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}
				}

				[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$StageType", DoNotGenerateAcw=true)]
				public sealed partial class StageType : global::Java.Lang.Enum
				{
					static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$StageType", typeof (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.StageType));

					internal static IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					internal StageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}
				}
			}
		}
	}
}
