/*
 * Wraps the Java fragment class StandingsFragment, an AndroidX Fragment, with a no-argument
 * constructor that creates the Java object and attaches its handle.
 * StandingsFragment.Companion.NewInstance returns instances built from a stage id.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Cycling.Page {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page']/class[@name='StandingsFragment']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/cycling/page/StandingsFragment", DoNotGenerateAcw=true)]
	public sealed partial class StandingsFragment : global::AndroidX.Fragment.App.Fragment {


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

		internal StandingsFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table that finds the StandingsFragment Java class and its members by JNI name;
		/// every property and constructor here reads from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/cycling/page/StandingsFragment", typeof (StandingsFragment));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page']/class[@name='StandingsFragment']/constructor[@name='StandingsFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StandingsFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already attached, as when Java constructed
			// this fragment before its managed wrapper.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
