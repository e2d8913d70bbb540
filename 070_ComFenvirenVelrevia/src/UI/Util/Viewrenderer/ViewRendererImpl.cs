/*
 * Binds the Java class ViewRendererImpl to the managed IViewRenderer interface, so managed code
 * can create one and call it directly. The parameterless constructor creates the Java object.
 * Every interface member then forwards through _members with InvokeAbstract calls: null arguments
 * are passed as zero handles, returned objects are wrapped with ownership of their local
 * references, and argument wrappers stay alive until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Fenviren.Velrevia.UI.Tutorial2;

namespace Com.Fenviren.Velrevia.UI.Util.Viewrenderer {
	[Register ("com/fenviren/velrevia/ui/util/viewrenderer/ViewRendererImpl", DoNotGenerateAcw = true)]
	public sealed class ViewRendererImpl : global::Java.Lang.Object, IViewRenderer
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/util/viewrenderer/ViewRendererImpl", typeof (ViewRendererImpl));

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ViewRendererImpl (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ViewRendererImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means the Java peer exists, so no new object is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The ()V constructor takes no arguments, so null is passed for the argument block.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public unsafe global::Android.Views.View RootView {
			[Register ("getRootView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getRootView.()Landroid/view/View;";
				// The InvokeAbstract calls dispatch virtually on the Java object, so whichever
				// getRootView Java resolves for it is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRootView", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setRootView.(Landroid/view/View;)V";
				// try/finally makes GC.KeepAlive run even if the Java call throws, keeping value's
				// handle valid for the whole call.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		[Register ("buildViewRenderInfo", "(Lcom/fenviren/velrevia/ui/tutorial2/ViewInfo;)Lcom/fenviren/velrevia/ui/util/viewrenderer/RenderedViewInfo;", "")]
		public unsafe RenderedViewInfo BuildViewRenderInfo (ViewInfo viewInfo)
		{
			const string __id = "buildViewRenderInfo.(Lcom/fenviren/velrevia/ui/tutorial2/ViewInfo;)Lcom/fenviren/velrevia/ui/util/viewrenderer/RenderedViewInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null viewInfo is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((viewInfo == null) ? IntPtr.Zero : viewInfo.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// From here on, the new RenderedViewInfo wrapper owns the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<RenderedViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (viewInfo);
			}
		}

		[Register ("getViewVisibility", "(Lcom/fenviren/velrevia/ui/tutorial2/ViewInfo;)Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer GetViewVisibility (ViewInfo viewInfo)
		{
			const string __id = "getViewVisibility.(Lcom/fenviren/velrevia/ui/tutorial2/ViewInfo;)Ljava/lang/Integer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewInfo == null) ? IntPtr.Zero : viewInfo.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// A null Integer from Java comes back as a zero handle and therefore as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (viewInfo);
			}
		}

		[Register ("setViewVisibility", "(Lcom/fenviren/velrevia/ui/tutorial2/ViewInfo;I)V", "")]
		public unsafe void SetViewVisibility (ViewInfo viewInfo, int visibility)
		{
			const string __id = "setViewVisibility.(Lcom/fenviren/velrevia/ui/tutorial2/ViewInfo;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((viewInfo == null) ? IntPtr.Zero : viewInfo.Handle);
				// visibility is passed as a raw int after the ViewInfo handle, matching the ;I)V
				// signature order.
				__args [1] = new JniArgumentValue (visibility);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (viewInfo);
			}
		}
	}
}
