/*
 * Exposes, to managed code, the text views and root of a Java view-binding object for a
 * notification permission description layout, along with the static Java methods that produce such
 * objects. Each text property reads or writes its Java field through the shared static _members
 * table on every access, so no view is held on the managed side. _members resolves fields and
 * methods by name plus JNI signature. Bind and both Inflate overloads call Java static methods and
 * wrap the returned local reference in a managed peer of this type. Root is typed as View, while
 * the Java getter returns a ConstraintLayout.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.CodeDom.Compiler;
using AndroidX.ViewBinding;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentNotificationPermissionDialogDescriptionBinding']"
	[Register ("mobi/valrora/bellelin/pxtvui/databinding/ComponentNotificationPermissionDialogDescriptionBinding", DoNotGenerateAcw=true)]
	public sealed class ComponentNotificationPermissionDialogDescriptionBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentNotificationPermissionDialogDescriptionBinding']/field[@name='note']"
		[Register ("note")]
		public global::Android.Widget.TextView Note {
			get {
				// The id pairs the Java field name with the TextView descriptor. Both must match
				// the Java class or the lookup fails.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("note.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value is given its own local reference for the assignment, and null becomes
				// a zero handle.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("note.Landroid/widget/TextView;", this, new JniObjectReference (__v));
				} finally {
					// Released in finally so the reference goes away even when SetValue throws.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentNotificationPermissionDialogDescriptionBinding']/field[@name='notificationPermissionFirstBulletPoint']"
		[Register ("notificationPermissionFirstBulletPoint")]
		public global::Android.Widget.TextView NotificationPermissionFirstBulletPoint {
			get {
				// Read afresh from the Java field each time, so repeated reads cost one JNI field
				// access each.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("notificationPermissionFirstBulletPoint.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					// Only the Java field is replaced. The view already placed in the layout is
					// not moved or detached.
					_members.InstanceFields.SetValue ("notificationPermissionFirstBulletPoint.Landroid/widget/TextView;", this, new JniObjectReference (__v));
				} finally {
					// Skipping this release would leave one local reference behind per assignment.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentNotificationPermissionDialogDescriptionBinding']/field[@name='notificationPermissionRationale']"
		[Register ("notificationPermissionRationale")]
		public global::Android.Widget.TextView NotificationPermissionRationale {
			get {
				// A Java null in the field comes back as null, although the property type is not
				// marked nullable.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("notificationPermissionRationale.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("notificationPermissionRationale.Landroid/widget/TextView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentNotificationPermissionDialogDescriptionBinding']/field[@name='notificationPermissionSecondBulletPoint']"
		[Register ("notificationPermissionSecondBulletPoint")]
		public global::Android.Widget.TextView NotificationPermissionSecondBulletPoint {
			get {
				// TransferLocalRef passes the field's local reference to the wrapper, so the
				// getter holds nothing once it returns.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("notificationPermissionSecondBulletPoint.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("notificationPermissionSecondBulletPoint.Landroid/widget/TextView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentNotificationPermissionDialogDescriptionBinding']/field[@name='notificationPermissionThirdBulletPoint']"
		[Register ("notificationPermissionThirdBulletPoint")]
		public global::Android.Widget.TextView NotificationPermissionThirdBulletPoint {
			get {
				// Same read path as the other text fields. Only the field name in the id differs,
				// and it must match the Java field exactly.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("notificationPermissionThirdBulletPoint.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("notificationPermissionThirdBulletPoint.Landroid/widget/TextView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Java class handle from _members, identical to ThresholdClass.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Gives the Java.Lang.Object base this type's member table, so base calls resolve
				// against the matching Java class.
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get {
				// With ThresholdType, this tells the base class which Java class and managed type
				// this binding stands for.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when GetObject wraps a Java instance returned by Bind or Inflate. The transfer
		/// argument says whether the wrapper takes over the reference.
		/// </summary>
		internal ComponentNotificationPermissionDialogDescriptionBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentNotificationPermissionDialogDescriptionBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// The Java getRoot signature returns a ConstraintLayout, so the root is that layout.
			// It is wrapped as View to match IViewBinding.Root.
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				// Virtual Java call keyed by the id above. A mismatched name or signature makes
				// the lookup fail.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Created once at type initialization. Every id string in this type is resolved against
		/// the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentNotificationPermissionDialogDescriptionBinding", typeof (ComponentNotificationPermissionDialogDescriptionBinding));

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentNotificationPermissionDialogDescriptionBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentNotificationPermissionDialogDescriptionBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentNotificationPermissionDialogDescriptionBinding? Bind (global::Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentNotificationPermissionDialogDescriptionBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Nullable return, because a zero handle from Java wraps to null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentNotificationPermissionDialogDescriptionBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView's wrapper reachable until the Java call returns, so its handle is
				// not released during the call.
				GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentNotificationPermissionDialogDescriptionBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentNotificationPermissionDialogDescriptionBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentNotificationPermissionDialogDescriptionBinding? Inflate (global::Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentNotificationPermissionDialogDescriptionBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null inflater is passed as Java null, the same as in Bind.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentNotificationPermissionDialogDescriptionBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the inflater wrapper alive for the length of the static call.
				GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentNotificationPermissionDialogDescriptionBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentNotificationPermissionDialogDescriptionBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentNotificationPermissionDialogDescriptionBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentNotificationPermissionDialogDescriptionBinding;";
			try {
				// The three slots follow the Java parameter order: inflater, parent, then the
				// attach flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// Parent is declared nullable, and null goes across as a zero handle.
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// The bool is passed as a JNI boolean value.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentNotificationPermissionDialogDescriptionBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
				// Both object wrappers stay alive past the call. The flag needs no guard because
				// it is a plain value.
				GC.KeepAlive (parent);
			}
		}
	}
}
