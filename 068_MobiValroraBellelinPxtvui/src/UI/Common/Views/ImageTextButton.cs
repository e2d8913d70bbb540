/*
 * Wraps the Java class ImageTextButton, a ConstraintLayout, so managed code can build it from a
 * context, an attribute set and a default style attribute. It can show or hide a loading state,
 * reset its image, and set its image and text from int resource ids. Every public method forwards
 * to the Java method named in its id string through the shared _members table and returns nothing.
 * The n_ callbacks carry calls the other way, from Java into overrides on a managed subclass. The
 * Get...Handler methods give the runtime cached delegates for those callbacks. The loading-state
 * pair and the resource setters are separate Java calls, and this code enforces no order between
 * them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='ImageTextButton']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/views/ImageTextButton", DoNotGenerateAcw=true)]
	public class ImageTextButton : global::AndroidX.ConstraintLayout.Widget.ConstraintLayout {
		/// <summary>
		/// Lookup table for the Java class named here. Each method id below is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/views/ImageTextButton", typeof (ImageTextButton));

		/// <summary>
		/// JNI class handle of ImageTextButton, read from the same peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base classes this table, so lookups do not fall through to ConstraintLayout's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the bound Java class and managed type, so the
		/// runtime can tell a plain ImageTextButton from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an ImageTextButton that Java already created. transfer says
		/// whether the reference is adopted or only borrowed.
		/// </summary>
		protected ImageTextButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='ImageTextButton']/constructor[@name='ImageTextButton' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ImageTextButton (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when Java built the object first and is activating this managed peer, so no
			// new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a Java null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() makes a managed subclass be instantiated as its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance, so calls made during the Java
				// constructor land on this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Prevents context from being collected while Java still holds its raw handle.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='ImageTextButton']/constructor[@name='ImageTextButton' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ImageTextButton (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as above when the Java side already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs may be null.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='ImageTextButton']/constructor[@name='ImageTextButton' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ImageTextButton (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds defStyleAttr, the theme attribute that Android consults for default styles.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is copied into the argument slot as a plain int. It needs no
				// KeepAlive below, and 0 goes to Java unchanged.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				// Only the two reference arguments need keeping alive.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached delegate for the hideLoadingState callback, built on first request.
		/// </summary>
		static Delegate cb_hideLoadingState;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on HideLoadingState. The wrapper it
		/// creates lets a managed exception be handed to Java.
		/// </summary>
		static Delegate GetHideLoadingStateHandler ()
		{
			if (cb_hideLoadingState == null)
				cb_hideLoadingState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideLoadingState);
			return cb_hideLoadingState;
		}

		static void n_HideLoadingState (IntPtr jnienv, IntPtr native__this)
		{
			// The Java reference is borrowed, so DoNotTransfer leaves it for the caller to free.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideLoadingState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='ImageTextButton']/method[@name='hideLoadingState' and count(parameter)=0]"
		[Register ("hideLoadingState", "()V", "GetHideLoadingStateHandler")]
		public virtual unsafe void HideLoadingState ()
		{
			const string __id = "hideLoadingState.()V";

			// There are no arguments, so null is passed and no try/finally is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the resetImage callback.
		/// </summary>
		static Delegate cb_resetImage;
#pragma warning disable 0169
		static Delegate GetResetImageHandler ()
		{
			if (cb_resetImage == null)
				cb_resetImage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetImage);
			return cb_resetImage;
		}

		static void n_ResetImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to ResetImage, which may be a managed override.
			__this.ResetImage ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='ImageTextButton']/method[@name='resetImage' and count(parameter)=0]"
		[Register ("resetImage", "()V", "GetResetImageHandler")]
		public virtual unsafe void ResetImage ()
		{
			const string __id = "resetImage.()V";

			// Calls Java resetImage with no arguments.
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

		/// <summary>
		/// The int arrives by value and is passed on as it is.
		/// </summary>
		static void n_SetImageResource_I (IntPtr jnienv, IntPtr native__this, int imageResource)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetImageResource (imageResource);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='ImageTextButton']/method[@name='setImageResource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setImageResource", "(I)V", "GetSetImageResource_IHandler")]
		public virtual unsafe void SetImageResource (int imageResource)
		{
			const string __id = "setImageResource.(I)V";

			// One int argument on the stack. Nothing managed is referenced, so there is no
			// KeepAlive step.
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

		/// <summary>
		/// Looks up the peer without taking ownership, then calls the possibly overridden
		/// SetLoadingState.
		/// </summary>
		static void n_SetLoadingState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLoadingState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='ImageTextButton']/method[@name='setLoadingState' and count(parameter)=0]"
		[Register ("setLoadingState", "()V", "GetSetLoadingStateHandler")]
		public virtual unsafe void SetLoadingState ()
		{
			const string __id = "setLoadingState.()V";

			// Calls Java setLoadingState with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the setTextResource callback.
		/// </summary>
		static Delegate cb_setTextResource_I;
#pragma warning disable 0169
		static Delegate GetSetTextResource_IHandler ()
		{
			if (cb_setTextResource_I == null)
				cb_setTextResource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextResource_I);
			return cb_setTextResource_I;
		}

		/// <summary>
		/// textResource is passed through unchanged.
		/// </summary>
		static void n_SetTextResource_I (IntPtr jnienv, IntPtr native__this, int textResource)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextResource (textResource);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='ImageTextButton']/method[@name='setTextResource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTextResource", "(I)V", "GetSetTextResource_IHandler")]
		public virtual unsafe void SetTextResource (int textResource)
		{
			const string __id = "setTextResource.(I)V";

			// The text resource id is a plain int, so the same stack-only pattern as
			// SetImageResource applies.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (textResource);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
