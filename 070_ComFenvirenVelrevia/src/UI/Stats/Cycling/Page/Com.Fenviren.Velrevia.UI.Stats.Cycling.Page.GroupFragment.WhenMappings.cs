/*
 * Binds the nested Java class GroupFragment$WhenMappings to a managed wrapper that exposes no
 * methods of its own. It holds only the JNI plumbing: the _members table naming the Java class,
 * the class and type it reports to the runtime, and a constructor that wraps an existing Java
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Cycling.Page {
	public partial class GroupFragment {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page']/class[@name='GroupFragment.WhenMappings']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/cycling/page/GroupFragment$WhenMappings", DoNotGenerateAcw=true)]
		public sealed partial class WhenMappings : global::Java.Lang.Object {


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

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The class path uses $ because Java names nested classes Outer$Inner.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/cycling/page/GroupFragment$WhenMappings", typeof (WhenMappings));
		}
	}
}
