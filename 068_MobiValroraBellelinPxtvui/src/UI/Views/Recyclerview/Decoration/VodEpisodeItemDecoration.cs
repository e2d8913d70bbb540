/*
 * Wraps a Java RecyclerView item decoration that is built from a single int space value. Besides
 * construction, the only managed code here is the JNI bookkeeping shared through the static
 * _members table. The space value is handed to the Java constructor and is not stored on the
 * managed side.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Recyclerview.Decoration {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.recyclerview.decoration']/class[@name='VodEpisodeItemDecoration']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/recyclerview/decoration/VodEpisodeItemDecoration", DoNotGenerateAcw=true)]
	public class VodEpisodeItemDecoration : global::AndroidX.RecyclerView.Widget.RecyclerView.ItemDecoration {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/recyclerview/decoration/VodEpisodeItemDecoration", typeof (VodEpisodeItemDecoration));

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

		protected VodEpisodeItemDecoration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.recyclerview.decoration']/class[@name='VodEpisodeItemDecoration']/method[@name='<init>' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe VodEpisodeItemDecoration (int space)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object that is already attached stops a second Java instance from being
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (space);
			// StartCreateInstance, then SetHandle, then FinishCreateInstance, so the Java
			// constructor runs with the managed peer already bound. No GC.KeepAlive step is
			// needed, since the only argument is an int.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

	}
}
