/*
 * Managed peer for a Java FrameLayout that is built from a Context and a player wrapper object and
 * exposes that object's presenter. The constructor creates the Java view through JNI, passing both
 * arguments as references and releasing the temporary one afterwards. Presenter calls getPresenter
 * on the Java side each time it is read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Wrapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/class[@name='WrapperView']"
	[global::Android.Runtime.Register ("com/fenviren/dioptra/wrapper/WrapperView", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new [] {"T extends com.fenviren.dioptra.wrapper.PlayerWrapper"})]
	public sealed class WrapperView : global::Android.Widget.FrameLayout, global::Com.Fenviren.Dioptra.Core.IVideoPlaybackPresenter {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/class[@name='WrapperView']/method[@name='getPresenter' and count(parameter)=0]"
		public global::Java.Lang.Object Presenter {
			// Each read calls getPresenter through JNI; the returned local reference is handed to
			// the wrapper and returned typed as WrapperPresenter.
			[Register ("getPresenter", "()Lcom/fenviren/dioptra/wrapper/WrapperPresenter;", "GetGetPresenterHandler")]
			get {
				const string __id = "getPresenter.()Lcom/fenviren/dioptra/wrapper/WrapperPresenter;";
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.WrapperPresenter>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static new IntPtr class_ref {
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

		// Wraps a Java view that already exists, for example one handed back from Java.
		internal WrapperView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/class[@name='WrapperView']/constructor[@name='WrapperView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.fenviren.dioptra.wrapper.PlayerWrapper']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/fenviren/dioptra/wrapper/PlayerWrapper;)V", "")]
		public unsafe WrapperView (global::Android.Content.Context context, global::Java.Lang.Object playerWrapper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// A new local reference is made for playerWrapper (zero when it is null); the context
			// handle is passed directly without a new reference.
			IntPtr native_playerWrapper = JNIEnv.ToLocalJniHandle (playerWrapper);
			// The finally block frees the temporary reference even if creating or constructing the
			// Java object throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_playerWrapper);
				// The constructor signature used for allocation and for the constructor call must
				// match, or JNI cannot find the two-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/fenviren/dioptra/wrapper/PlayerWrapper;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/fenviren/dioptra/wrapper/PlayerWrapper;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_playerWrapper);
				// Keeps both managed wrappers reachable until the JNI calls have finished, so
				// their handles are not released by a collection in the middle of the call.
				GC.KeepAlive (context);
				GC.KeepAlive (playerWrapper);
			}
		}

		// Peer-member table for the view class, shared by all instances.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/wrapper/WrapperView", typeof (WrapperView));

	}
}
