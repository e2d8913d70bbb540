using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris.Spannables {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris.spannables']/class[@name='SpannableBuilder']"
	// Builds styled text; Paris.SpannableBuilder hands one out. No members are called from here, so none are bound.
	[global::Android.Runtime.Register ("com/airbnb/paris/spannables/SpannableBuilder", DoNotGenerateAcw=true)]
	public sealed partial class SpannableBuilder : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/spannables/SpannableBuilder", typeof (SpannableBuilder));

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

		internal SpannableBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
