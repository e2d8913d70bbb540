/*
 * Wraps a Java view-binding class for a fast-forward button layout, giving managed code access to
 * four Java view fields (a Space, two AppCompatImageView layers, and a TextView) plus the root
 * view. Bind and the single Inflate overload call Java static methods and wrap the result, and the
 * internal constructor lets the runtime wrap an existing Java object. Each property reads or
 * writes its Java field on every access through the shared _members cache, keyed by
 * name-plus-signature strings that must match the Java class exactly. Unlike the two bindings
 * before it, Root is declared in Java as returning View, and Inflate takes no attachToParent flag.
 */
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.ViewBinding;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/databinding/ComponentFastForwardButtonBinding", DoNotGenerateAcw=true)]
public sealed class ComponentFastForwardButtonBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
	/// <summary>
	/// JNI member cache for this Java class; all four field properties and the methods below
	/// resolve their IDs through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentFastForwardButtonBinding", typeof (ComponentFastForwardButtonBinding));
	/// <summary>
	/// Hides the base class_ref so this type's JNI class handle is what callers get.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns this class's cache so lookups through the base type resolve against this Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType give the binding runtime this wrapper's Java class and
	/// managed type, both taken from _members.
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
	/// Wraps an existing Java reference; transfer says whether this object now owns that handle.
	/// </summary>
	internal ComponentFastForwardButtonBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	/// <summary>
	/// Field typed as android.widget.Space in both the JNI signature and the property; changing one
	/// without the other makes the lookup fail at run time.
	/// </summary>
	[global::Android.Runtime.Register ("clickableSpaceDisabledFastForwardButton")]
	public global::Android.Widget.Space ClickableSpaceDisabledFastForwardButton {
		get {
			// The local reference from the field read is passed to GetObject with
			// TransferLocalRef, which takes over releasing it.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.Space> (_members.InstanceFields.GetObjectValue ("clickableSpaceDisabledFastForwardButton.Landroid/widget/Space;", this).Handle, JniHandleOwnership.TransferLocalRef );
		}
		set {
			// Each setter makes a local reference, writes it, and deletes it in finally so none
			// leaks when SetValue throws; null writes Java null.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
			_members.InstanceFields.SetValue ("clickableSpaceDisabledFastForwardButton.Landroid/widget/Space;", this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Image view field whose JNI signature names the AndroidX AppCompatImageView class, so the
	/// Java field must have exactly that type.
	/// </summary>
	[global::Android.Runtime.Register ("imageviewFastForwardButtonBackground")]
	public global::AndroidX.AppCompat.Widget.AppCompatImageView ImageviewFastForwardButtonBackground {
		get {
			return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewFastForwardButtonBackground.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef );
		}
		set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
			_members.InstanceFields.SetValue ("imageviewFastForwardButtonBackground.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Second AppCompatImageView field, accessed the same way as the background one but through its
	/// own name-plus-signature key.
	/// </summary>
	[global::Android.Runtime.Register ("imageviewFastForwardButtonForeground")]
	public global::AndroidX.AppCompat.Widget.AppCompatImageView ImageviewFastForwardButtonForeground {
		get {
			return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewFastForwardButtonForeground.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef );
		}
		set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
			_members.InstanceFields.SetValue ("imageviewFastForwardButtonForeground.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// TextView field; as with the others, every get is a fresh JNI read and nothing is cached
	/// here.
	/// </summary>
	[global::Android.Runtime.Register ("textviewFastForwardButtonLabel")]
	public global::Android.Widget.TextView TextviewFastForwardButtonLabel {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewFastForwardButtonLabel.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef );
		}
		set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
			_members.InstanceFields.SetValue ("textviewFastForwardButtonLabel.Landroid/widget/TextView;", this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Here the Java getRoot signature returns View itself, so no cast is hidden between the Java
	/// type and the IViewBinding property type.
	/// </summary>
	public unsafe global::Android.Views.View Root {
		[global::Android.Runtime.Register ("getRoot", "()Landroid/view/View;", "")]
		get {
			const string __id = "getRoot.()Landroid/view/View;";
			// Virtual JNI call with no arguments; the result's local reference is handed to
			// GetObject, which wraps it.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentFastForwardButtonBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
	[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentFastForwardButtonBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentFastForwardButtonBinding? Bind (global::Android.Views.View? rootView)
	{
		// Passes the View's handle, or IntPtr.Zero when rootView is null, to the Java static bind
		// method.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentFastForwardButtonBinding;", __args);
			// A null Java result becomes a null wrapper, matching the nullable return type.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentFastForwardButtonBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps rootView reachable until the JNI call returns so its handle stays valid.
			GC.KeepAlive (rootView);
		}
	}

	/// <summary>
	/// Only this two-argument inflate exists on the class, so callers cannot pass an attach flag;
	/// whether the view ends up attached to parent depends on the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentFastForwardButtonBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentFastForwardButtonBinding Inflate (global::Android.Views.LayoutInflater? inflater, global::Android.Views.ViewGroup? parent)
	{
		try {
			// Two stack slots in signature order, inflater then parent, each becoming IntPtr.Zero
			// when null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentFastForwardButtonBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentFastForwardButtonBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both arguments stay reachable until the JNI call has returned, so neither handle can
			// be released during it.
			GC.KeepAlive (inflater);
			GC.KeepAlive (parent);
		}
	}
}
