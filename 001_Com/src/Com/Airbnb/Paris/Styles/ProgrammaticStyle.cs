using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris.Styles {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='ProgrammaticStyle']"
	// A style built in code through its nested Builder, which the style builders fill in.
	[global::Android.Runtime.Register ("com/airbnb/paris/styles/ProgrammaticStyle", DoNotGenerateAcw=true)]
	public sealed partial class ProgrammaticStyle : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/styles/ProgrammaticStyle", typeof (ProgrammaticStyle));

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

		internal ProgrammaticStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='ProgrammaticStyle.Builder']"
		// Collects attribute values set in code; the style builders hold one. No members are called
		// from here, so none are bound.
		[global::Android.Runtime.Register ("com/airbnb/paris/styles/ProgrammaticStyle$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/styles/ProgrammaticStyle$Builder", typeof (Builder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
