/*
 * Binds the Java IconStorage$DefaultImpls nested class as a peer with no callable members. Managed
 * code can hold and identify such objects but cannot call into them. The only constructor wraps an
 * existing Java reference. The type is listed in the mediacontroller package map of
 * __TypeRegistrations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Mediacontroller
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller']/class[@name='IconStorage.DefaultImpls']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/mediacontroller/IconStorage$DefaultImpls", DoNotGenerateAcw = true)]
	public sealed partial class IconStorageDefaultImpls : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/IconStorage$DefaultImpls", typeof (IconStorageDefaultImpls));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal IconStorageDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
