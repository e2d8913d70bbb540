using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Adapter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.adapter']/class[@name='PlayerAdapter']"
	// Adapter for the content player, set on Plugin.Adapter. No members are called from here, so none are bound.
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/adapter/PlayerAdapter", DoNotGenerateAcw=true)]
	public partial class PlayerAdapter : global::Com.Zentemex.Zenrotra.Lib6.Adapter.BaseAdapter {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/adapter/PlayerAdapter", typeof (PlayerAdapter));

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

		protected PlayerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
