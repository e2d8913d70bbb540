/*
 * Wraps a Java view-binding class that has one ImageView field and two TextView fields, reached
 * through JNI. Each property reads or writes its field on the Java object, Root calls getRoot, and
 * the static Bind and Inflate methods call the Java factories and wrap the object they return.
 * Unlike the other bindings, Inflate has only one overload, which takes an inflater and a parent
 * and has no attach flag. All access goes through the shared static _members table, which finds
 * each field or method by a key made of the name and the JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	[Register ("mobi/valrora/bellelin/pxtvui/databinding/ViewParentalFooterBinding", DoNotGenerateAcw = true)]
	public sealed class ViewParentalFooterBinding : Java.Lang.Object, AndroidX.ViewBinding.IViewBinding
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewParentalFooterBinding']/field[@name='imageviewIconWarning']"
		[Register ("imageviewIconWarning")]
		public Android.Widget.ImageView ImageviewIconWarning {
			get {
				// The key is the field name plus the ImageView JNI descriptor, and both must match
				// the Java class.
				const string __id = "imageviewIconWarning.Landroid/widget/ImageView;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets GetObject take over the local reference, so it is not
				// deleted here.
				return GetObject<Android.Widget.ImageView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "imageviewIconWarning.Landroid/widget/ImageView;";
				// Creates a temporary local JNI reference to the new value for the SetValue call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					// Released in finally so each assignment frees its local reference, even if
					// SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewParentalFooterBinding']/field[@name='textviewWarningDescription']"
		[Register ("textviewWarningDescription")]
		public Android.Widget.TextView TextviewWarningDescription {
			get {
				// TextView fields use the android/widget/TextView descriptor in their key.
				const string __id = "textviewWarningDescription.Landroid/widget/TextView;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return GetObject<Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "textviewWarningDescription.Landroid/widget/TextView;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					// Uses the same cleanup as the ImageView setter above, so no local reference
					// is left behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewParentalFooterBinding']/field[@name='textviewWarningTitle']"
		[Register ("textviewWarningTitle")]
		public Android.Widget.TextView TextviewWarningTitle {
			get {
				const string __id = "textviewWarningTitle.Landroid/widget/TextView;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return GetObject<Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "textviewWarningTitle.Landroid/widget/TextView;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			// Returns the Java class handle already held by _members, with no new lookup.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java.Lang.Object base reads ThresholdClass and ThresholdType to know the Java
			// class and managed type behind this wrapper.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObject calls this handle constructor when it wraps the Java objects returned by Bind
		/// and Inflate.
		/// </summary>
		internal ViewParentalFooterBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewParentalFooterBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe Android.Views.View Root {
			[Register ("getRoot", "()Landroid/view/View;", "")]
			get {
				// Here the JNI signature of getRoot returns android/view/View, not
				// ConstraintLayout as in the other bindings. The key must use this exact
				// descriptor.
				const string __id = "getRoot.()Landroid/view/View;";
				// Dispatches virtually on the Java object and passes no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return GetObject<Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewParentalFooterBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewParentalFooterBinding;", "")]
		public static unsafe ViewParentalFooterBinding Bind (Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewParentalFooterBinding;";
			try {
				// One argument slot is stack-allocated, which is why the method is unsafe. It
				// needs no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView goes to Java as a null reference rather than being rejected
				// here.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : rootView.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return GetObject<ViewParentalFooterBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView reachable until the JNI call finishes, so its handle stays valid.
				GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewParentalFooterBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewParentalFooterBinding;", "")]
		public static unsafe ViewParentalFooterBinding Inflate (Android.Views.LayoutInflater inflater, Android.Views.ViewGroup parent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewParentalFooterBinding;";
			try {
				// Two slots, in the order the signature gives: inflater first, then parent. No
				// boolean follows.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : inflater.Handle);
				// A null parent is passed as a null reference. The Java side alone decides how to
				// handle it.
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : parent.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return GetObject<ViewParentalFooterBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are kept alive until the JNI call has returned.
				GC.KeepAlive (inflater);
				GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// This single static table backs every lookup in the type. Its Java class name must match
		/// the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ViewParentalFooterBinding", typeof (ViewParentalFooterBinding));
	}
}
