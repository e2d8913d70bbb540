using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris.Typed_array_wrappers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris.typed_array_wrappers']/class[@name='TypedArrayWrapper']"
	// Wraps the attribute values a Style yields from IStyle.ObtainStyledAttributes. No members are called from here, so none are bound.
	[global::Android.Runtime.Register ("com/airbnb/paris/typed_array_wrappers/TypedArrayWrapper", DoNotGenerateAcw=true)]
	public abstract partial class TypedArrayWrapper : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/typed_array_wrappers/TypedArrayWrapper", typeof (TypedArrayWrapper));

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

		protected TypedArrayWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
