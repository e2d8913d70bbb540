/*
 * Exposes the Java companion object nested in GroupFragment, whose newInstance builds a
 * GroupFragment from a stage id and a group id. The call needs a Companion instance that wraps the
 * Java object. Both strings become JNI local references for the call, and the returned fragment
 * reference is wrapped as a managed GroupFragment.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Cycling.Page {
	public sealed partial class GroupFragment : global::AndroidX.Fragment.App.Fragment {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page']/class[@name='GroupFragment.Companion']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/cycling/page/GroupFragment$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {


			/// <summary>
			/// Hides the base class_ref with the handle of the GroupFragment$Companion Java class.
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

			/// <summary>
			/// The only constructor here wraps an existing Java reference; the transfer value says
			/// whether this wrapper takes it over.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/cycling/page/GroupFragment$Companion", typeof (Companion));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page']/class[@name='GroupFragment.Companion']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("newInstance", "(Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/cycling/page/GroupFragment;", "")]
			public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Cycling.Page.GroupFragment? NewInstance (string? stageId, string? groupId)
			{
				// Both local references are deleted in the finally block, even if the call throws.
				IntPtr native_stageId = JNIEnv.NewString (stageId);
				IntPtr native_groupId = JNIEnv.NewString (groupId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_stageId);
					__args [1] = new JniArgumentValue (native_groupId);
					// Arguments go in descriptor order: stageId first, then groupId; swapping them
					// would silently swap the two ids on the Java side.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("newInstance.(Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/cycling/page/GroupFragment;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Cycling.Page.GroupFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_stageId);
					JNIEnv.DeleteLocalRef (native_groupId);
				}
			}

		}
	}
}
