/*
 * Exposes a Java view-binding class for a search suggestion list row to managed code, and passes
 * its views and root through JNI instead of keeping any managed state. The static factories
 * Inflate and Bind ask the Java class to create or attach a binding. The runtime then wraps the
 * returned reference through the internal handle constructor. After that, the three view
 * properties read or write the Java fields of that instance by name and JNI signature, and Root
 * calls getRoot on it. Every lookup goes through the shared static _members table, which resolves
 * the Java class by its JNI name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchSuggestionBinding']"
[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ListItemSearchSuggestionBinding", DoNotGenerateAcw=true)]
public sealed class ListItemSearchSuggestionBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchSuggestionBinding']/field[@name='imageviewSuggestionArrow']"
	[Register ("imageviewSuggestionArrow")]
	public global::Android.Widget.ImageView ImageviewSuggestionArrow {
		// The field is found by its "name.signature" key, and GetObject takes over the returned
		// local reference (TransferLocalRef), so no separate delete is needed here. The
		// null-forgiving operator only silences the compiler; it adds no runtime check.
		get {
			return GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewSuggestionArrow.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			// The managed wrapper is first turned into a JNI local reference, because SetValue
			// takes a JniObjectReference rather than a managed object.
			var __v = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("imageviewSuggestionArrow.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
			} finally {
				// The local reference is deleted even when SetValue throws, so repeated sets do
				// not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchSuggestionBinding']/field[@name='imageviewSuggestionIcon']"
	[Register ("imageviewSuggestionIcon")]
	public global::Android.Widget.ImageView ImageviewSuggestionIcon {
		// Uses the same read path as ImageviewSuggestionArrow, keyed to the
		// imageviewSuggestionIcon field instead.
		get {
			return GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewSuggestionIcon.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			var __v = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("imageviewSuggestionIcon.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
			} finally {
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchSuggestionBinding']/field[@name='textviewSuggestion']"
	[Register ("textviewSuggestion")]
	public global::Android.Widget.TextView TextviewSuggestion {
		// The TextView type in the key's signature must match the Java field's declared type, or
		// the field lookup fails.
		get {
			return GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewSuggestion.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			var __v = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("textviewSuggestion.Landroid/widget/TextView;", this, new JniObjectReference (__v));
			} finally {
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	/// <summary>
	/// Hides the inherited class_ref and returns the handle of this binding's Java class, taken
	/// from _members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report this binding's Java class and managed type to the
	/// base class, and both come from _members.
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
	/// The runtime calls this when it wraps an existing Java instance, such as the reference
	/// returned by Bind or Inflate. The transfer value tells the base whether the wrapper takes
	/// ownership of that reference.
	/// </summary>
	internal ListItemSearchSuggestionBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Created once during static initialization, and every key string in this class is resolved
	/// against the Java class named here.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemSearchSuggestionBinding", typeof (ListItemSearchSuggestionBinding));
	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchSuggestionBinding']/method[@name='getRoot' and count(parameter)=0]"
	public unsafe global::Android.Views.View Root {
		[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
		get {
			// InvokeAbstractObjectMethod dispatches virtually on the Java object. The Java method
			// returns a ConstraintLayout, which is exposed here through its base type View.
			return GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchSuggestionBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
	[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSearchSuggestionBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSearchSuggestionBinding Bind (global::Android.Views.View rootView)
	{
		try {
			// The single argument sits in a stack-allocated array, which is why the method is
			// unsafe. A null rootView is passed as a null Java reference (IntPtr.Zero).
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rootView is null ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSearchSuggestionBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSearchSuggestionBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the managed rootView wrapper reachable until the JNI call returns, so it
			// cannot be collected and release its handle while Java is still using it.
			global::System.GC.KeepAlive (rootView);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchSuggestionBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
	[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSearchSuggestionBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSearchSuggestionBinding Inflate (global::Android.Views.LayoutInflater inflater)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (inflater is null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSearchSuggestionBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSearchSuggestionBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (inflater);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchSuggestionBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
	[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSearchSuggestionBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSearchSuggestionBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
	{
		try {
			// The three slots follow declaration order: inflater, parent (null becomes a null Java
			// reference), then attachToParent as a JNI boolean. This order must match the
			// "(...;...;Z)" signature in the key.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (inflater is null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue (parent is null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			__args [2] = new JniArgumentValue (attachToParent);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSearchSuggestionBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSearchSuggestionBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both reference arguments are kept alive, while attachToParent is a plain bool and
			// needs no such guard.
			global::System.GC.KeepAlive (inflater);
			global::System.GC.KeepAlive (parent);
		}
	}

}
