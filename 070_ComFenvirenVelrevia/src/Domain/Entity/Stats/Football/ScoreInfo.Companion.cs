/*
 * Wraps the Java nested class ScoreInfo$Companion as a managed peer with no members of its own.
 * Its only constructor takes an existing JNI handle, so instances come from Java objects and never
 * from C# code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	public partial class ScoreInfo {

		[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/ScoreInfo$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds the peer to its JNI class name; the properties above read this field lazily.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/ScoreInfo$Companion", typeof (Companion));
		}
	}
}
