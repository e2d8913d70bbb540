/*
 * Exposes a static Java helper that acts on an AndroidX RecyclerView, called from managed code
 * through JNI. The class is sealed and has only an internal handle-wrapping constructor, so
 * callers use the static DisableChangeAnimation, which finds the Java method by name and signature
 * in the shared _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview {
	/// <summary>
	/// <para>Contains functions related to RecyclerView</para>
	/// </summary>
	/// <java-name>
	/// mobi/valrora/bellelin/pxtvui/utils/recyclerview/RecyclerViewUtils
	/// </java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/RecyclerViewUtils", DoNotGenerateAcw=true)]
	public sealed partial class RecyclerViewUtils : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/RecyclerViewUtils", typeof (RecyclerViewUtils));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		internal RecyclerViewUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.recyclerview']/class[@name='RecyclerViewUtils']/method[@name='disableChangeAnimation' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView']]"
		[Register ("disableChangeAnimation", "(Landroidx/recyclerview/widget/RecyclerView;)V", "")]
		public static unsafe void DisableChangeAnimation (global::AndroidX.RecyclerView.Widget.RecyclerView? recyclerView)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null recyclerView is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((recyclerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
				_members.StaticMethods.InvokeVoidMethod ("disableChangeAnimation.(Landroidx/recyclerview/widget/RecyclerView;)V", __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, even when it
				// throws, so its handle is not released during the call.
				GC.KeepAlive (recyclerView);
			}
		}

	}
}
