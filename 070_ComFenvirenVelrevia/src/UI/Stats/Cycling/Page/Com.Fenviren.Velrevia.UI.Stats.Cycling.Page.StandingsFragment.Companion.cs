/*
 * Exposes the Java companion object nested in StandingsFragment, whose newInstance builds a
 * StandingsFragment from a single stage id. The call runs on a Companion instance that wraps the
 * Java object. It passes the string as a JNI local reference and wraps the returned fragment
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Cycling.Page {
	public partial class StandingsFragment {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page']/class[@name='StandingsFragment.Companion']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/cycling/page/StandingsFragment$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {


			/// <summary>
			/// Hides the base class_ref with the handle of the StandingsFragment$Companion Java
			/// class.
			/// </summary>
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/cycling/page/StandingsFragment$Companion", typeof (Companion));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page']/class[@name='StandingsFragment.Companion']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("newInstance", "(Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/cycling/page/StandingsFragment;", "")]
			public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Cycling.Page.StandingsFragment? NewInstance (string? stageId)
			{
				// The local reference for stageId is deleted in the finally block whether or not
				// the call throws.
				IntPtr native_stageId = JNIEnv.NewString (stageId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_stageId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("newInstance.(Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/cycling/page/StandingsFragment;", this, __args);
					// The ! has no runtime effect, and the return type is nullable, so a null from
					// Java still reaches the caller.
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Cycling.Page.StandingsFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_stageId);
				}
			}

		}
	}
}
