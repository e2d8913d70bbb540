/*
 * Exposes the Java class com/airbnb/paris/R2$attr to C# as a nested class of R2 that declares no
 * constants here. It holds only peer plumbing: one static member table that every property and the
 * public constructor read to find the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris
{
	partial class R2
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.attr']"
		[global::Android.Runtime.Register ("com/airbnb/paris/R2$attr", DoNotGenerateAcw=true)]
		public sealed partial class Attr : global::Java.Lang.Object {
			/// <summary>
			/// Keyed by the JNI class name, so the handle properties below all resolve to the same
			/// Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/R2$attr", typeof (R2.Attr));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			internal Attr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.attr']/constructor[@name='R2.attr' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Attr () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already attached during base construction means the Java object exists,
				// so a second one is not created.
				if (Handle != IntPtr.Zero)
					return;

				var o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}
	}
}
