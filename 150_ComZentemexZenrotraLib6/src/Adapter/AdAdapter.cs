using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Adapter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.adapter']/class[@name='AdAdapter']"
	// Adapter for the ad player, set on Plugin.AdsAdapter. No members are called from here, so none are bound.
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/adapter/AdAdapter", DoNotGenerateAcw=true)]
	public partial class AdAdapter : global::Com.Zentemex.Zenrotra.Lib6.Adapter.BaseAdapter {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/adapter/AdAdapter", typeof (AdAdapter));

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

		protected AdAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
