/*
 * Exposes a Java view-binding class to C# through JNI, so managed code can create the binding and
 * reach the views it holds. One static JniPeerMembers table, shared by every instance, resolves
 * the Java class and looks up each field and method by a "name.signature" string. A binding comes
 * from the static Bind or Inflate calls, which run the Java factories and wrap the returned
 * reference. After that, the view properties read and write the Java object's fields, and Root
 * calls its getRoot method. Nothing is cached on the managed side, so each property read goes back
 * to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ActivityTrackingPreferencesBinding']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/databinding/ActivityTrackingPreferencesBinding", DoNotGenerateAcw=true)]
public sealed class ActivityTrackingPreferencesBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
{
	/// <summary>
	/// Created once for the type from the JNI class name and the managed type. Every lookup below
	/// goes through it by string: "itemBellelinConsents.Landroid/widget/TextView;" is the field
	/// name, a dot, then the JNI type descriptor. If either part stops matching the Java class, the
	/// mismatch shows up only when that member is first used at run time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ActivityTrackingPreferencesBinding", typeof (ActivityTrackingPreferencesBinding));

	/// <summary>
	/// Hides the inherited class_ref with this binding class's JNI class handle, taken from the
	/// shared table rather than looked up again.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the shared table to the Java.Lang.Object base so that its JNI calls resolve against
	/// this class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report this exact Java class and managed type to the
	/// Java.Lang.Object base.
	/// </summary>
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

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ActivityTrackingPreferencesBinding']/field[@name='itemBellelinConsents']"
	[Register ("itemBellelinConsents")]
	public global::Android.Widget.TextView? ItemBellelinConsents {
		// Each read asks Java for the field's current value. GetObjectValue returns a new local
		// reference, and TransferLocalRef lets GetObject take it over, returning an existing
		// wrapper for that Java object or making a new one. A null field gives a zero handle, and
		// the property returns null.
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("itemBellelinConsents.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// The value becomes a fresh local reference (zero for null) and is written into the
			// field. The finally then deletes that reference even when SetValue throws, so
			// repeated assignments do not pile up local references. The Java field keeps its own
			// hold on the object.
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("itemBellelinConsents.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ActivityTrackingPreferencesBinding']/field[@name='itemBellelinConsentsGroup']"
	[Register ("itemBellelinConsentsGroup")]
	public global::AndroidX.ConstraintLayout.Widget.Group? ItemBellelinConsentsGroup {
		get {
			// The descriptor after the dot must be the field's full Java type, here the
			// ConstraintLayout Group class, and GetObject's generic argument must be its managed
			// counterpart.
			return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Group> (_members.InstanceFields.GetObjectValue ("itemBellelinConsentsGroup.Landroidx/constraintlayout/widget/Group;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("itemBellelinConsentsGroup.Landroidx/constraintlayout/widget/Group;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ActivityTrackingPreferencesBinding']/field[@name='itemBellelinConsentsSelectable']"
	[Register ("itemBellelinConsentsSelectable")]
	public global::Android.Views.View? ItemBellelinConsentsSelectable {
		get {
			// This field is typed as a plain View on both sides, so callers get only View members
			// unless they cast.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("itemBellelinConsentsSelectable.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("itemBellelinConsentsSelectable.Landroid/view/View;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ActivityTrackingPreferencesBinding']/field[@name='itemBellelinConsentsSubtitle']"
	[Register ("itemBellelinConsentsSubtitle")]
	public global::Android.Widget.TextView? ItemBellelinConsentsSubtitle {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("itemBellelinConsentsSubtitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("itemBellelinConsentsSubtitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ActivityTrackingPreferencesBinding']/field[@name='itemBellelinConsentsUrl']"
	[Register ("itemBellelinConsentsUrl")]
	public global::Android.Widget.ImageView? ItemBellelinConsentsUrl {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("itemBellelinConsentsUrl.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("itemBellelinConsentsUrl.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ActivityTrackingPreferencesBinding']/field[@name='toolbar']"
	[Register ("toolbar")]
	public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.BottomLineToolbar? Toolbar {
		get {
			// The field holds an app-defined toolbar type, so the descriptor names that class and
			// GetObject is asked for its managed wrapper type.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.BottomLineToolbar> (_members.InstanceFields.GetObjectValue ("toolbar.Lmobi/valrora/bellelin/pxtvui/ui/views/BottomLineToolbar;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("toolbar.Lmobi/valrora/bellelin/pxtvui/ui/views/BottomLineToolbar;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Called when a Java reference has to be wrapped, as GetObject does in the factories below.
	/// The transfer argument tells the base whether to take over, copy or leave javaReference.
	/// Because it is internal, Bind and Inflate are the public ways to get an instance.
	/// </summary>
	internal ActivityTrackingPreferencesBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ActivityTrackingPreferencesBinding']/method[@name='getRoot' and count(parameter)=0]"
	public unsafe global::Android.Views.View Root {
		[Register ("getRoot", "()Lmobi/valrora/bellelin/pxtvui/ui/views/miniplayer/MiniplayerWrapper;", "")]
		get {
			const string __id = "getRoot.()Lmobi/valrora/bellelin/pxtvui/ui/views/miniplayer/MiniplayerWrapper;";
			// InvokeAbstractObjectMethod dispatches virtually on the Java object, since getRoot is
			// a ViewBinding interface method. The local reference it returns goes to GetObject
			// with TransferLocalRef, and the result is treated as non-null.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ActivityTrackingPreferencesBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
	[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityTrackingPreferencesBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ActivityTrackingPreferencesBinding Bind (global::Android.Views.View rootView)
	{
		try {
			// The argument buffer is allocated on the stack and lives only for this call, which is
			// why the method is unsafe. A null rootView is passed to Java as a zero handle rather
			// than rejected here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityTrackingPreferencesBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ActivityTrackingPreferencesBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps rootView reachable until the JNI call has returned, so its managed wrapper
			// cannot be collected and its handle released while Java is still reading it.
			global::System.GC.KeepAlive (rootView);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ActivityTrackingPreferencesBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
	[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityTrackingPreferencesBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ActivityTrackingPreferencesBinding Inflate (global::Android.Views.LayoutInflater inflater)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Uses the same marshalling as Bind, for the overload that takes only an inflater and
			// passes no parent.
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityTrackingPreferencesBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ActivityTrackingPreferencesBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (inflater);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ActivityTrackingPreferencesBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
	[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityTrackingPreferencesBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ActivityTrackingPreferencesBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			// attachToParent crosses as a JNI boolean, matching the Z in the method signature. The
			// three slots must stay in the same order as the parameters in that signature.
			__args [2] = new JniArgumentValue (attachToParent);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityTrackingPreferencesBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ActivityTrackingPreferencesBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Both reference arguments are kept alive past the call; the boolean needs no such
			// guard.
			global::System.GC.KeepAlive (inflater);
			global::System.GC.KeepAlive (parent);
		}
	}

}
