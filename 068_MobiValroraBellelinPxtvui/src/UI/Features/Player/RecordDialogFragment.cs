/*
 * Managed peer for a Java bottom-sheet dialog fragment, exposing two key strings and a
 * parameterless constructor that creates the Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/player/RecordDialogFragment", DoNotGenerateAcw=true)]
	public class RecordDialogFragment : global::Android.Support.Design.Widget.BottomSheetDialogFragment {

		/// <summary>
		/// Bound to the Java class's KEY_SCHEDULED and KEY_TITLE constants; changing a value here
		/// breaks the match with any Java code that uses the same keys.
		/// </summary>
		[Register ("KEY_SCHEDULED")]
		public const string KeyScheduled = "keyScheduled";

		[Register ("KEY_TITLE")]
		public const string KeyTitle = "keyTitle";

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/RecordDialogFragment", typeof (RecordDialogFragment));

		internal static IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java object; no new instance is created.
		/// </summary>
		protected RecordDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe RecordDialogFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime builds this peer around an existing Java
			// object, so creating a second instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The three steps must stay in this order: the Java object is started for the actual
			// managed type, its handle is stored, and only then is construction finished.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
