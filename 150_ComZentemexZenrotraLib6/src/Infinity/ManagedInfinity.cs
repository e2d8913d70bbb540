using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Infinity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.infinity']/class[@name='Infinity']"
	// Binds the Java class Infinity under the managed name ManagedInfinity (as the type registrations map it); returned by Plugin.GetInfinity. No members are called from here, so none are bound.
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/infinity/Infinity", DoNotGenerateAcw=true)]
	public partial class ManagedInfinity : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/infinity/Infinity", typeof (ManagedInfinity));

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

		protected ManagedInfinity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
