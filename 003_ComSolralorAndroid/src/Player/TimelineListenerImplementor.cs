/*
 * Routes the two TimelineListener callbacks from Java to .NET handlers. PeriodEventArgs carries
 * the period, and TimelineEventArgs carries the timeline together with an accompanying Java
 * object. ITimelineListenerImplementor is a Java peer created through JNI with a fixed sender.
 * Each callback raises only its own handler field, so a subscriber to one callback never sees the
 * other. __IsEmpty reports true only when neither handler is set.
 */
using System;
using Java.Interop;

using Android.Runtime;
using Com.Google.Android.Exoplayer2;

namespace Com.Solralor.Android.Player
{
	public class PeriodEventArgs : global::System.EventArgs
	{
		private Timeline.Period p0;

		public PeriodEventArgs (Timeline.Period p0)
		{
			this.p0 = p0;
		}
		public Com.Google.Android.Exoplayer2.Timeline.Period P0 {
			get { return this.p0; }
		}
	}

	public class TimelineEventArgs : global::System.EventArgs
	{
		private Timeline p0;
		/// <summary>
		/// Arbitrary Java object passed alongside the timeline, exposed as P1; it may be null.
		/// </summary>
		private global::Java.Lang.Object p1;

		public TimelineEventArgs (Timeline p0, global::Java.Lang.Object p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		public global::Com.Google.Android.Exoplayer2.Timeline P0 {
			get { return this.p0; }
		}
		public global::Java.Lang.Object P1 {
			get { return this.p1; }
		}
	}

	[global::Android.Runtime.RegisterAttribute("mono/com/solralor/android/player/TimelineListenerImplementor")]
	sealed class ITimelineListenerImplementor : global::Java.Lang.Object, global::Com.Solralor.Android.Player.ITimelineListener
	{
		object sender;

		public ITimelineListenerImplementor(object sender) :
			base(
				global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/solralor/android/player/TimelineListenerImplementor", "()V", new global::Android.Runtime.JValue[0]), JniHandleOwnership.TransferLocalRef)
		{
			// Finishes the Java constructor after the wrapper has taken the local reference from
			// StartCreateInstance.
			global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, "()V", new global::Android.Runtime.JValue[0]);
			this.sender = sender;
		}

#pragma warning disable 0169
		/// <summary>
		/// The two handlers are independent fields, and either may be null.
		/// </summary>
		public System.EventHandler<Com.Solralor.Android.Player.PeriodEventArgs> OnPeriodChangedHandler;
		public System.EventHandler<Com.Solralor.Android.Player.TimelineEventArgs> OnTimelineChangedHandler;
#pragma warning restore 0169

		public void OnPeriodChanged (Timeline.Period p0)
		{
			// The local copy keeps the null check and the call on the same delegate; with no
			// subscriber the period change is dropped.
			var __h = this.OnPeriodChangedHandler;
			if (__h != null)
				__h (this.sender, new Com.Solralor.Android.Player.PeriodEventArgs (p0));
		}

		public void OnTimelineChanged (Timeline p0, global::Java.Lang.Object p1)
		{
			var __h = this.OnTimelineChangedHandler;
			// Both arguments go into one TimelineEventArgs with their order kept, timeline as P0
			// and object as P1.
			if (__h != null)
				__h (this.sender, new Com.Solralor.Android.Player.TimelineEventArgs (p0, p1));
		}

#pragma warning disable 0169

		internal static bool __IsEmpty (ITimelineListenerImplementor value)
		{
			// An implementor with only one handler set is not empty, so a subscriber to either
			// callback keeps it in use.
			return value.OnPeriodChangedHandler == null && value.OnTimelineChangedHandler == null;
		}
#pragma warning restore 0169
	}
}
