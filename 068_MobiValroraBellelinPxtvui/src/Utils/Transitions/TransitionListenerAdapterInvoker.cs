/*
 * Wraps an existing Java object of the adapter class as a concrete managed type, which the
 * abstract base cannot provide itself. It passes the handle straight to the base constructor and
 * supplies its own _members table, so its five callbacks use the base class's virtual Java
 * invocations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Transitions {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.transitions']/class[@name='TransitionListenerAdapter']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/transitions/TransitionListenerAdapter", DoNotGenerateAcw=true)]
	internal class TransitionListenerAdapterInvoker : TransitionListenerAdapter {
		public TransitionListenerAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same Java class name as the base, paired with this invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/transitions/TransitionListenerAdapter", typeof (TransitionListenerAdapterInvoker));
	}
}
