using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6']/class[@name='Chrono']"
	// Stopwatch that PlayheadMonitor.CreateChrono hands out. No members are called from here, so none are bound.
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/Chrono", DoNotGenerateAcw=true)]
	public partial class Chrono : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/Chrono", typeof (Chrono));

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

		protected Chrono (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
