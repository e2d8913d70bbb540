/*
 * Wraps the Java class LoadableImageView, a FrameLayout. It exposes three constructors and three
 * calls: show the loading state, hide it, and set the image from an int resource id. Each call is
 * forwarded to Java through the shared _members lookup table by its name and JNI signature. For a
 * managed subclass, the n_ callbacks route Java calls back to the managed overrides. The
 * Get...Handler methods give the runtime a delegate for each callback, creating it once and
 * caching it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='LoadableImageView']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/views/LoadableImageView", DoNotGenerateAcw=true)]
	public class LoadableImageView : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Lookup table for the Java class named here, shared by every constructor and method
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/views/LoadableImageView", typeof (LoadableImageView));

		/// <summary>
		/// JNI class handle taken from the lookup table's peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the base Java.Lang.Object code use this class's table instead of FrameLayout's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with ThresholdType, lets the runtime tell a plain LoadableImageView from a managed
		/// subclass when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java LoadableImageView. transfer controls whether this peer takes over
		/// the reference.
		/// </summary>
		protected LoadableImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='LoadableImageView']/constructor[@name='LoadableImageView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LoadableImageView (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java already made the object and is activating this managed
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a Java null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The handle is attached before the Java constructor runs, so calls made during
				// construction reach this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context alive across the JNI calls that use its raw handle.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='LoadableImageView']/constructor[@name='LoadableImageView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe LoadableImageView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Early return on an existing Java object, as in the one-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null attrs is sent as a Java null.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='LoadableImageView']/constructor[@name='LoadableImageView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe LoadableImageView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Variant that also passes defStyleAttr, the theme attribute for default styles.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The int needs no KeepAlive, so only context and attrs appear in the finally
				// block.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached delegate for the hideLoadingState callback, made on first request.
		/// </summary>
		static Delegate cb_hideLoadingState;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this by the name given in the Register attribute on HideLoadingState.
		/// </summary>
		static Delegate GetHideLoadingStateHandler ()
		{
			if (cb_hideLoadingState == null)
				cb_hideLoadingState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideLoadingState);
			return cb_hideLoadingState;
		}

		static void n_HideLoadingState (IntPtr jnienv, IntPtr native__this)
		{
			// The Java reference belongs to the caller, so it is not transferred.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.LoadableImageView __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.LoadableImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideLoadingState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='LoadableImageView']/method[@name='hideLoadingState' and count(parameter)=0]"
		[Register ("hideLoadingState", "()V", "GetHideLoadingStateHandler")]
		public virtual unsafe void HideLoadingState ()
		{
			const string __id = "hideLoadingState.()V";

			// No arguments are passed, so there is no stack buffer or cleanup.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the setImageResource callback.
		/// </summary>
		static Delegate cb_setImageResource_I;
#pragma warning disable 0169
		static Delegate GetSetImageResource_IHandler ()
		{
			if (cb_setImageResource_I == null)
				cb_setImageResource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetImageResource_I);
			return cb_setImageResource_I;
		}

		static void n_SetImageResource_I (IntPtr jnienv, IntPtr native__this, int imageResource)
		{
			// Borrows the peer and forwards the int to the possibly overridden SetImageResource.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.LoadableImageView __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.LoadableImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetImageResource (imageResource);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='LoadableImageView']/method[@name='setImageResource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setImageResource", "(I)V", "GetSetImageResource_IHandler")]
		public virtual unsafe void SetImageResource (int imageResource)
		{
			const string __id = "setImageResource.(I)V";

			// A single int slot on the stack. With no managed reference involved, no KeepAlive is
			// needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (imageResource);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the setLoadingState callback.
		/// </summary>
		static Delegate cb_setLoadingState;
#pragma warning disable 0169
		static Delegate GetSetLoadingStateHandler ()
		{
			if (cb_setLoadingState == null)
				cb_setLoadingState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetLoadingState);
			return cb_setLoadingState;
		}

		static void n_SetLoadingState (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking ownership, then calls SetLoadingState.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.LoadableImageView __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.LoadableImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLoadingState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='LoadableImageView']/method[@name='setLoadingState' and count(parameter)=0]"
		[Register ("setLoadingState", "()V", "GetSetLoadingStateHandler")]
		public virtual unsafe void SetLoadingState ()
		{
			const string __id = "setLoadingState.()V";

			// Calls Java setLoadingState with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
