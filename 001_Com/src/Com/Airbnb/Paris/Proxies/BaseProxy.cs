using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris.Proxies {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris.proxies']/class[@name='BaseProxy']"
	// Base of the view proxies (ViewGroupProxy) that style appliers set attributes through. No members are called from here, so none are bound.
	[global::Android.Runtime.Register ("com/airbnb/paris/proxies/BaseProxy", DoNotGenerateAcw=true)]
	public abstract partial class BaseProxy : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/proxies/BaseProxy", typeof (BaseProxy));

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

		protected BaseProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
