/*
 * Turns Java calls to a single-method timeline-changed listener into a .NET event. A Java peer is
 * created through JNI for ITimelineChangedListenerImplementor. On each callback it wraps the
 * Models Timeline in TimelineChangedEventArgs and invokes Handler with the sender fixed at
 * construction.
 */
using System;
using Java.Interop;

using Android.Runtime;
using Com.Solralor.Android.Player.Models;

namespace Com.Solralor.Android.Player
{
	public class TimelineChangedEventArgs : global::System.EventArgs
	{
		private Timeline p0;

		public TimelineChangedEventArgs(Timeline p0)
		{
			this.p0 = p0;
		}
		public Com.Solralor.Android.Player.Models.Timeline P0
		{
			get
			{
				return this.p0;
			}
		}
	}

	[global::Android.Runtime.RegisterAttribute("mono/com/solralor/android/player/TimelineChangedListenerImplementor")]
	sealed class ITimelineChangedListenerImplementor : global::Java.Lang.Object, global::Com.Solralor.Android.Player.ITimelineChangedListener
	{
		object sender;

		/// <summary>
		/// StartCreateInstance creates the Java object with its no-argument constructor and hands
		/// the local reference to the wrapper, and FinishCreateInstance completes construction once
		/// the managed peer owns that handle.
		/// </summary>
		public ITimelineChangedListenerImplementor(object sender) :
			base(
				global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/solralor/android/player/TimelineChangedListenerImplementor", "()V", new global::Android.Runtime.JValue[0]), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, "()V", new global::Android.Runtime.JValue[0]);
			this.sender = sender;
		}

#pragma warning disable 0169
		public System.EventHandler<Com.Solralor.Android.Player.TimelineChangedEventArgs> Handler;
#pragma warning restore 0169

		public void OnTimelineChanged(Timeline p0)
		{
			// Reading the field once means the null check and the call use the same delegate; with
			// no subscriber the callback does nothing.
			var __h = this.Handler;
			if (__h != null)
				__h (this.sender, new Com.Solralor.Android.Player.TimelineChangedEventArgs (p0));
		}

#pragma warning disable 0169

		/// <summary>
		/// Returns true when nothing is subscribed to Handler.
		/// </summary>
		internal static bool __IsEmpty (ITimelineChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
#pragma warning restore 0169
	}
}
