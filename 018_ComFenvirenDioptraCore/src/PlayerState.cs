using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core
{
	/// <java-name>com/fenviren/dioptra/core/PlayerState</java-name>
	/// <summary>
	/// Managed peer for the Java PlayerState value that the player wrapper and its listeners pass around;
	/// callers only hand instances through, so no Java members are bound here.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/PlayerState", DoNotGenerateAcw=true)]
	public partial class PlayerState : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/PlayerState", typeof (PlayerState));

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

		protected PlayerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
