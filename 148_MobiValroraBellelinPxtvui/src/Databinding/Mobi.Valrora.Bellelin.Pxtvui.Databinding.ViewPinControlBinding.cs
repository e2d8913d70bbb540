/*
 * Exposes a Java view-binding class to C# through JNI, so managed code can create it, reach its
 * eleven PinInputItem fields and read its root view. Every member finds its Java counterpart
 * through the one static _members table, using a name plus JNI signature string, so those strings
 * must match the Java class exactly or the lookup fails at run time. Bind and the two Inflate
 * overloads call static Java methods and wrap the returned handle as a ViewPinControlBinding peer.
 * Field properties read or write the Java fields on each access, with no managed caching, and
 * local references are either handed to GetObject or deleted in finally blocks.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	// Metadata.xml XPath class reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinControlBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ViewPinControlBinding", DoNotGenerateAcw=true)]
	public sealed partial class ViewPinControlBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {

		/// <summary>
		/// Shared per-class lookup table for the Java class named in the string; every field and
		/// method access below goes through it, and typeof(ViewPinControlBinding) ties that Java
		/// class to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ViewPinControlBinding", typeof (ViewPinControlBinding));

		/// <summary>
		/// Handle of the Java class object, taken from _members; `new` hides the base class_ref so
		/// code in this assembly gets this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own _members makes base Java.Lang.Object code resolve members
		/// against ViewPinControlBinding instead of the base table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and the managed type this wrapper
		/// belongs to, both read from _members.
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
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the handle
		/// (for example a local reference it must delete) or only borrows it, and the runtime uses
		/// this form when it needs a peer for a returned handle.
		/// </summary>
		internal ViewPinControlBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinControlBinding']/field[@name='inputPin0']"
		[Register ("inputPin0")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem InputPin0 {
			// Each read fetches the Java field afresh, so changes made on the Java side show up
			// here; a null Java field gives null, because GetObject maps IntPtr.Zero to null.
			get {
				// The key is "field name.JNI type", so "inputPin0.Lmobi/.../PinInputItem;" means
				// field inputPin0 of that class type; TransferLocalRef hands the local reference
				// from GetObjectValue to GetObject, which frees it once the peer is found or made.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem> (_members.InstanceFields.GetObjectValue ("inputPin0.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a fresh local reference to the value's Java object; a null value yields
				// IntPtr.Zero, which stores null in the Java field.
				var __v = JNIEnv.ToLocalJniHandle (value);
				// SetValue writes the field through a JniObjectReference wrapped around __v,
				// without taking ownership of it.
				try {
					_members.InstanceFields.SetValue ("inputPin0.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					// Runs even when SetValue throws, so each set frees its local reference and
					// repeated sets cannot fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinControlBinding']/field[@name='inputPin1']"
		[Register ("inputPin1")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem InputPin1 {
			get {
				// Same read as InputPin0 with only the field name in the key changed to inputPin1;
				// a key that names no Java field fails only when this line runs.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem> (_members.InstanceFields.GetObjectValue ("inputPin1.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("inputPin1.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinControlBinding']/field[@name='inputPin2']"
		[Register ("inputPin2")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem InputPin2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem> (_members.InstanceFields.GetObjectValue ("inputPin2.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("inputPin2.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinControlBinding']/field[@name='inputPin3']"
		[Register ("inputPin3")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem InputPin3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem> (_members.InstanceFields.GetObjectValue ("inputPin3.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("inputPin3.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinControlBinding']/field[@name='inputPin4']"
		[Register ("inputPin4")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem InputPin4 {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem> (_members.InstanceFields.GetObjectValue ("inputPin4.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("inputPin4.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinControlBinding']/field[@name='inputPin5']"
		[Register ("inputPin5")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem InputPin5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem> (_members.InstanceFields.GetObjectValue ("inputPin5.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("inputPin5.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinControlBinding']/field[@name='inputPin6']"
		[Register ("inputPin6")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem InputPin6 {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem> (_members.InstanceFields.GetObjectValue ("inputPin6.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("inputPin6.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinControlBinding']/field[@name='inputPin7']"
		[Register ("inputPin7")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem InputPin7 {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem> (_members.InstanceFields.GetObjectValue ("inputPin7.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("inputPin7.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinControlBinding']/field[@name='inputPin8']"
		[Register ("inputPin8")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem InputPin8 {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem> (_members.InstanceFields.GetObjectValue ("inputPin8.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("inputPin8.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinControlBinding']/field[@name='inputPin9']"
		[Register ("inputPin9")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem InputPin9 {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem> (_members.InstanceFields.GetObjectValue ("inputPin9.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("inputPin9.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinControlBinding']/field[@name='inputPinReturn']"
		[Register ("inputPinReturn")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem InputPinReturn {
			// InputPinReturn follows the same read and write steps; only the Java field name in
			// its key differs from the ten numbered items.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputItem> (_members.InstanceFields.GetObjectValue ("inputPinReturn.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("inputPinReturn.Lmobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputItem;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinControlBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// Maps this getter to Java getRoot, whose declared return is ConstraintLayout; the
			// property type is the wider View, so callers cast if they need layout members.
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				// InvokeAbstractObjectMethod calls getRoot virtually on the Java object with no
				// arguments (a null argument pointer), so the runtime class's own implementation
				// runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned local reference as a View and takes ownership of it; a null
				// root gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinControlBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewPinControlBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ViewPinControlBinding Bind (global::Android.Views.View rootView)
		{
			// Names the static Java method bind with one View parameter and a
			// ViewPinControlBinding result; the string must match that signature exactly.
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewPinControlBinding;";
			try {
				// One stack slot per Java parameter; the memory ends with this call, so nothing
				// needs freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is passed on as a null Java reference, and the Java bind method
				// decides what happens then; the cast to Java.Lang.Object reaches its Handle.
				__args [0] = new JniArgumentValue (rootView == null ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				// Calls the static Java method; its result is a local reference that the next line
				// turns into a managed peer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ViewPinControlBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// rootView is only used through its raw handle above, so KeepAlive keeps the
				// managed wrapper, and with it the Java object, reachable until the Java call has
				// returned.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinControlBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewPinControlBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ViewPinControlBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			// The one-parameter inflate takes only the LayoutInflater and follows the same
			// argument, call and KeepAlive steps as Bind.
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewPinControlBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ViewPinControlBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewPinControlBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ViewPinControlBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ViewPinControlBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			// Three-parameter overload; the argument slots below must stay in the signature's
			// order: inflater, parent, then the Z (boolean) attachToParent.
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ViewPinControlBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// parent is nullable, and null is passed on as a null Java reference, for example
				// when inflating without a container.
				__args [1] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// The bool is passed by value as a JNI boolean, so it needs no handle and no
				// KeepAlive.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ViewPinControlBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both object arguments went to Java as raw handles, so both are kept alive until
				// the call finishes.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}

	}
}
