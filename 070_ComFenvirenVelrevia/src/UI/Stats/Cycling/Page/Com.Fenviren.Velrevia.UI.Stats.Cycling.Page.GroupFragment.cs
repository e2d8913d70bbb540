/*
 * Wraps the Java fragment class GroupFragment, an AndroidX Fragment, with a no-argument
 * constructor that creates the Java object and attaches its handle.
 * GroupFragment.Companion.NewInstance is another way to get one, built from a stage id and a group
 * id.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Cycling.Page {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page']/class[@name='GroupFragment']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/cycling/page/GroupFragment", DoNotGenerateAcw=true)]
	public sealed partial class GroupFragment : global::AndroidX.Fragment.App.Fragment {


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
		/// Used when an existing Java GroupFragment reference needs a managed wrapper, such as the
		/// object returned by the companion's NewInstance.
		/// </summary>
		internal GroupFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/cycling/page/GroupFragment", typeof (GroupFragment));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page']/class[@name='GroupFragment']/constructor[@name='GroupFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GroupFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when Java created this fragment first and the handle is already
			// attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
