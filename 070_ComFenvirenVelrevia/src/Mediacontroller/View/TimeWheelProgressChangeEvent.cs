/*
 * Wraps a Java event that extends TimeWheelChangeEvent and is built from a progress angle, a total
 * angle and a flag saying whether the change came from the user.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Mediacontroller.View {

	[Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelProgressChangeEvent", DoNotGenerateAcw=true)]
	public sealed class TimeWheelProgressChangeEvent : TimeWheelChangeEvent {

		/// <summary>
		/// This class keeps its own peer table, separate from the base class, so the "(FFZ)V"
		/// constructor is looked up on this subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/view/TimeWheelProgressChangeEvent", typeof (TimeWheelProgressChangeEvent));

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

		internal TimeWheelProgressChangeEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(FFZ)V", "")]
		public unsafe TimeWheelProgressChangeEvent (float progressAngle, float totalAngle, bool fromUser)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// All three arguments are primitives, so no local references are made and no finally
			// block is needed. Slot order follows (FFZ): both floats first, then the boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (progressAngle);
			__args [1] = new JniArgumentValue (totalAngle);
			__args [2] = new JniArgumentValue (fromUser);
			var __r = _members.InstanceMethods.StartCreateInstance ("(FFZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FFZ)V", this, __args);
		}
	}
}
