using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core
{
	/// <java-name>com/fenviren/dioptra/core/PlaybackState</java-name>
	/// <summary>
	/// Managed peer for the Java PlaybackState value that the player wrapper and its listeners pass around;
	/// callers only hand instances through, so no Java members are bound here.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/PlaybackState", DoNotGenerateAcw=true)]
	public partial class PlaybackState : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/PlaybackState", typeof (PlaybackState));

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

		protected PlaybackState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
