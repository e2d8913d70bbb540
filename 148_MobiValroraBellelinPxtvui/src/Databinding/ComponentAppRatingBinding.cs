/*
 * Lets C# code create and use a Java view-binding class over JNI, with typed access to the views
 * it holds. All JNI work goes through one static JniPeerMembers table, which finds the Java class
 * and resolves fields and methods from "name.signature" strings. Bind and Inflate call the Java
 * static factories, with a view or with an inflater and parent, and wrap what they return. The
 * wrapper's properties read and write the Java fields on each access, and Root returns the top
 * view through getRoot.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentAppRatingBinding']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/databinding/ComponentAppRatingBinding", DoNotGenerateAcw=true)]
public sealed class ComponentAppRatingBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
{
	/// <summary>
	/// Resolves this binding class once per type. The field and method strings below are looked up
	/// in it, so each must match the Java class's names and JNI descriptors exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentAppRatingBinding", typeof (ComponentAppRatingBinding));

	/// <summary>
	/// Hiding the base class_ref makes this type report its own JNI class handle.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// The base Java.Lang.Object uses this table for its own JNI calls on instances of this class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentAppRatingBinding']/field[@name='appRatingContainer']"
	[Register ("appRatingContainer")]
	public global::Android.Views.View? AppRatingContainer {
		get {
			// The getter returns whatever the Java field holds at that moment: a wrapper around
			// the referenced view, or null when the field is null. GetObject owns and releases the
			// local reference from GetObjectValue.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("appRatingContainer.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// A temporary local reference carries the new value into the field. Deleting it in
			// finally does not affect the field, which holds its own reference, and it keeps the
			// local reference table from growing with each assignment.
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("appRatingContainer.Landroid/view/View;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentAppRatingBinding']/field[@name='buttonAppRatingNegative']"
	[Register ("buttonAppRatingNegative")]
	public global::Android.Widget.Button? ButtonAppRatingNegative {
		get {
			// Each button field follows the same get/set pattern; only the name and the
			// android.widget.Button descriptor differ.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.Button> (_members.InstanceFields.GetObjectValue ("buttonAppRatingNegative.Landroid/widget/Button;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("buttonAppRatingNegative.Landroid/widget/Button;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentAppRatingBinding']/field[@name='buttonAppRatingPositive']"
	[Register ("buttonAppRatingPositive")]
	public global::Android.Widget.Button? ButtonAppRatingPositive {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.Button> (_members.InstanceFields.GetObjectValue ("buttonAppRatingPositive.Landroid/widget/Button;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("buttonAppRatingPositive.Landroid/widget/Button;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentAppRatingBinding']/field[@name='imageviewAppRatingClose']"
	[Register ("imageviewAppRatingClose")]
	public global::AndroidX.AppCompat.Widget.AppCompatImageView? ImageviewAppRatingClose {
		get {
			// The descriptor names the AppCompat image view class, unlike the plain ImageView
			// field below, and the GetObject type argument matches it.
			return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewAppRatingClose.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("imageviewAppRatingClose.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentAppRatingBinding']/field[@name='imageviewAppRatingEvaluation']"
	[Register ("imageviewAppRatingEvaluation")]
	public global::Android.Widget.ImageView? ImageviewAppRatingEvaluation {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewAppRatingEvaluation.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("imageviewAppRatingEvaluation.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentAppRatingBinding']/field[@name='textviewAppRatingTitle']"
	[Register ("textviewAppRatingTitle")]
	public global::Android.Widget.TextView? TextviewAppRatingTitle {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewAppRatingTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("textviewAppRatingTitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Used when a Java reference of this class is wrapped. The transfer argument says whether the
	/// wrapper takes over, copies or leaves javaReference.
	/// </summary>
	internal ComponentAppRatingBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentAppRatingBinding']/method[@name='getRoot' and count(parameter)=0]"
	public unsafe global::Android.Views.View Root {
		[Register ("getRoot", "()Landroid/view/View;", "")]
		get {
			const string __id = "getRoot.()Landroid/view/View;";
			// __id pairs getRoot with the signature ()Landroid/view/View;, meaning no arguments
			// and a View result. The call dispatches virtually, and the returned local reference
			// is handed to GetObject.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentAppRatingBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
	[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentAppRatingBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentAppRatingBinding Bind (global::Android.Views.View rootView)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null rootView crosses as a zero handle. Nothing here checks it, so the Java bind
			// method receives it as null.
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentAppRatingBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentAppRatingBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// rootView must stay reachable until the JNI call returns, or its wrapper could be
			// finalized and its handle released mid-call.
			global::System.GC.KeepAlive (rootView);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentAppRatingBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup']]"
	[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentAppRatingBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentAppRatingBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent)
	{
		try {
			// Two slots, one per parameter of the two-argument inflate, in signature order; this
			// class has no overload with an attach flag.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentAppRatingBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentAppRatingBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Both arguments are kept alive until the call has returned.
			global::System.GC.KeepAlive (inflater);
			global::System.GC.KeepAlive (parent);
		}
	}

}
