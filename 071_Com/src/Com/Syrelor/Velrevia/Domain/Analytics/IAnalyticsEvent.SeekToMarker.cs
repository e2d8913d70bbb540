/*
 * Binds a sealed managed class to the Java class AnalyticsEvent$TimeWheel$SeekToMarker,
 * implementing both the nested TimeWheel interface and the outer analytics event interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Analytics {
	public partial interface IAnalyticsEvent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		public partial interface ITimeWheel : global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent {
			public sealed partial class SeekToMarker : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent {
				/// <summary>
				/// Pairs the slash-separated JNI name, using $ for nesting, with this managed type,
				/// so member lookups resolve against that Java class; being static, one instance
				/// serves every SeekToMarker peer.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$SeekToMarker", typeof (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.ITimeWheel.SeekToMarker));
			}
		}

	}
}
