using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6']/class[@name='Timer']"
	// Periodic timer that PlayheadMonitor.CreateTimer hands out; it reports each tick to an ITimerEventListener.
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/Timer", DoNotGenerateAcw=true)]
	public partial class Timer : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/Timer", typeof (Timer));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Timer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zentemex.zenrotra.lib6']/interface[@name='Timer.TimerEventListener']"
		// Passed through to Java only; no callback members are bound here.
		[Register ("com/zentemex/zenrotra/lib6/Timer$TimerEventListener", "", "")]
		public partial interface ITimerEventListener : IJavaObject, IJavaPeerable {
		}
	}
}
