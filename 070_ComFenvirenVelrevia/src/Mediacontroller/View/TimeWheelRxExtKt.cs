/*
 * Wraps a Java class that has no constructor or method bound here, so an instance can only come
 * from the runtime wrapping an existing handle through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Mediacontroller.View {

	[Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelRxExtKt", DoNotGenerateAcw=true)]
	public sealed class TimeWheelRxExtKt : global::Java.Lang.Object {

		/// <summary>
		/// Still resolves the Java class by name, so class_ref yields a valid handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/view/TimeWheelRxExtKt", typeof (TimeWheelRxExtKt));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal TimeWheelRxExtKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
