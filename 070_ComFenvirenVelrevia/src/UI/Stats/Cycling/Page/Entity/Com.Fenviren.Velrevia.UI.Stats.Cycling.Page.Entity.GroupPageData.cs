/*
 * Wraps the Java GroupPageData object, built from a title, a stage id, a group id and a selection
 * flag. The constructor turns the three strings into JNI local references and passes them with the
 * flag in the order title, stageId, groupId, isSelected. It releases the references afterwards.
 * The getters read each value back through nonvirtual JNI calls keyed by "name.descriptor".
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Cycling.Page.Entity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page.entity']/class[@name='GroupPageData']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/cycling/page/entity/GroupPageData", DoNotGenerateAcw=true)]
	public sealed partial class GroupPageData : global::Java.Lang.Object {


		/// <summary>
		/// Hides the base class_ref with the handle of the GroupPageData Java class.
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
		/// Wraps an existing Java GroupPageData; the transfer value says whether this wrapper takes
		/// over the reference.
		/// </summary>
		internal GroupPageData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/cycling/page/entity/GroupPageData", typeof (GroupPageData));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page.entity']/class[@name='GroupPageData']/constructor[@name='GroupPageData' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe GroupPageData (string? title, string? stageId, string? groupId, bool isSelected) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java created this object first, the handle is already attached, so construction
			// stops here and no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Three local references are made before the try block and deleted in finally,
			// whatever the outcome of the call.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_stageId = JNIEnv.NewString (stageId);
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_title);
				__args [1] = new JniArgumentValue (native_stageId);
				__args [2] = new JniArgumentValue (native_groupId);
				// The bool travels as a Java boolean, the Z at the end of the descriptor. Slot
				// order must match the descriptor exactly, since swapping the string slots would
				// silently swap the stage and group ids.
				__args [3] = new JniArgumentValue (isSelected);
				// The same descriptor is used here, in FinishCreateInstance and in the Register
				// attribute; a mismatch makes the constructor lookup fail at runtime.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_stageId);
				JNIEnv.DeleteLocalRef (native_groupId);
			}
		}

		public unsafe string? GroupId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page.entity']/class[@name='GroupPageData']/method[@name='getGroupId' and count(parameter)=0]"
			[Register ("getGroupId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGroupId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString turns the returned Java string into a managed string and takes over
				// its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsSelected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page.entity']/class[@name='GroupPageData']/method[@name='isSelected' and count(parameter)=0]"
			[Register ("isSelected", "()Z", "")]
			get {
				const string __id = "isSelected.()Z";
				// A Java boolean comes back directly as a bool, with no reference to release.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}
		}

		public unsafe string? StageId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page.entity']/class[@name='GroupPageData']/method[@name='getStageId' and count(parameter)=0]"
			[Register ("getStageId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStageId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page.entity']/class[@name='GroupPageData']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
