/*
 * Wraps the Java GroupLegend, the base that CombativeLegend extends. It has no properties of its
 * own and offers only the parameterless Java constructor plus the peer members that subclasses
 * build on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling {
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/cycling/GroupLegend", DoNotGenerateAcw=true)]
	public partial class GroupLegend : global::Java.Lang.Object {

		internal static IntPtr class_ref {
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

		protected GroupLegend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/cycling/GroupLegend", typeof (GroupLegend));

		[Register (".ctor", "()V", "")]
		public unsafe GroupLegend () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// With a handle already bound, nothing is created; otherwise the Java no-argument
			// constructor runs, with null passed as the argument list.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() gives the actual runtime type, which StartCreateInstance uses to decide
			// which Java class to create.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
