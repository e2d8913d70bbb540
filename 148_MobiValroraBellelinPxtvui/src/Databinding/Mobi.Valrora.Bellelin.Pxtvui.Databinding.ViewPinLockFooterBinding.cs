/*
 * Exposes a Java view-binding class for a footer layout to C# through JNI, giving access to one
 * LinearLayout field, two TextView fields and the root view. All members find their Java
 * counterparts through the static _members table, using name and JNI signature strings that must
 * match the Java class exactly. Bind and the two Inflate overloads call static Java methods and
 * wrap the returned handle as a ViewPinLockFooterBinding, while field properties read and write
 * the Java fields on each access. The JNI handling matches ViewPinControlBinding: local references
 * are passed to GetObject or deleted in finally blocks, and object arguments are kept alive across
 * each call.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	// Metadata.xml XPath class reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinLockFooterBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ViewPinLockFooterBinding", DoNotGenerateAcw=true)]
	public sealed partial class ViewPinLockFooterBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {

		/// <summary>
		/// Per-class member table keyed by the Java class name; a wrong name here would break every
		/// field and method access in the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ViewPinLockFooterBinding", typeof (ViewPinLockFooterBinding));

		/// <summary>
		/// Java class handle from _members, hiding the base class_ref so this class, not
		/// java.lang.Object, is used from this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points base-class member lookups at this class's own table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// With ThresholdType, reports the Java class and the managed type this wrapper belongs to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells whether the wrapper owns that
		/// reference or only borrows it.
		/// </summary>
		internal ViewPinLockFooterBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinLockFooterBinding']/field[@name='pinLockFooter']"
		[Register ("pinLockFooter")]
		public global::Android.Widget.LinearLayout PinLockFooter {
			// Reads the pinLockFooter field fresh each time; a null Java field returns null.
			get {
				// TransferLocalRef lets GetObject release the local reference from GetObjectValue
				// after it finds or creates the LinearLayout peer.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (_members.InstanceFields.GetObjectValue ("pinLockFooter.Landroid/widget/LinearLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value becomes IntPtr.Zero, which clears the Java field.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("pinLockFooter.Landroid/widget/LinearLayout;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					// Frees the local reference even if SetValue throws.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinLockFooterBinding']/field[@name='textviewFooterL1']"
		[Register ("textviewFooterL1")]
		public global::Android.Widget.TextView TextviewFooterL1 {
			// The key "textviewFooterL1.Landroid/widget/TextView;" is field name, dot, JNI type;
			// the type part must match the Java field's declared type.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewFooterL1.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same local-reference handling as the PinLockFooter setter: create, write, then
				// delete in finally.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewFooterL1.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinLockFooterBinding']/field[@name='textviewFooterL2']"
		[Register ("textviewFooterL2")]
		public global::Android.Widget.TextView TextviewFooterL2 {
			// Reads the second TextView field, textviewFooterL2, the same way as TextviewFooterL1.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewFooterL2.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewFooterL2.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinLockFooterBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// Java getRoot is declared to return LinearLayout, but the property exposes it as
			// View.
			[Register ("getRoot", "()Landroid/widget/LinearLayout;", "")]
			get {
				const string __id = "getRoot.()Landroid/widget/LinearLayout;";
				// Virtual call with no arguments on this Java object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinLockFooterBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewPinLockFooterBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ViewPinLockFooterBinding Bind (global::Android.Views.View rootView)
		{
			// Signature of the static Java bind: one View in, this binding type out.
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewPinLockFooterBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is sent as a null Java reference.
				__args [0] = new JniArgumentValue (rootView == null ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ViewPinLockFooterBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinLockFooterBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewPinLockFooterBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ViewPinLockFooterBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			// Signature of the one-parameter static inflate.
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewPinLockFooterBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null inflater is sent as a null Java reference.
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ViewPinLockFooterBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinLockFooterBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ViewPinLockFooterBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ViewPinLockFooterBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			// The three slots follow the signature order: inflater, parent, attachToParent.
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ViewPinLockFooterBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// parent may be null and is then sent as a null Java reference.
				__args [1] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ViewPinLockFooterBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both object arguments are kept alive until the static call returns; the bool
				// needs no keeping.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}

	}
}
