/*
 * Lets C# code reach the Java view-binding class for the continue-watching screen: its six view
 * fields, its root view and its static factory methods, all through JNI. Bind and the two Inflate
 * overloads call the Java factories and wrap whatever Java object comes back. Each view property
 * reads or writes one Java instance field, found by its name and JNI type descriptor. Root calls
 * the Java getRoot method. Every lookup resolves through the shared static _members table, so its
 * class name must match the Java class named in the Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

/// <summary>
/// DoNotGenerateAcw=true means no Java callable wrapper is built for this type, so the managed
/// class attaches to the existing Java class named here. Implementing IViewBinding lets instances
/// go wherever a view binding is expected.
/// </summary>
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosContinueWatchingBinding", DoNotGenerateAcw=true)]
public sealed class FragmentMyVideosContinueWatchingBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
{

	/// <summary>
	/// The Register name must equal the Java field name. The accessors below look the field up as
	/// "name.descriptor", so a mismatch in either part fails only at run time.
	/// </summary>
	[global::Android.Runtime.Register("continueWatchingFragmentRootConstraintlayout")]
	public global::AndroidX.ConstraintLayout.Widget.ConstraintLayout ContinueWatchingFragmentRootConstraintlayout {
		get {
			// GetObjectValue yields a local reference, and TransferLocalRef makes the wrapper take
			// ownership and release it. The trailing "!" only silences the nullable warning, so an
			// unset Java field still comes back null.
			return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout>(_members.InstanceFields.GetObjectValue("continueWatchingFragmentRootConstraintlayout.Landroidx/constraintlayout/widget/ConstraintLayout;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			// A fresh local reference is made for the managed view so it can be handed to SetValue
			// as a JniObjectReference.
			global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("continueWatchingFragmentRootConstraintlayout.Landroidx/constraintlayout/widget/ConstraintLayout;", this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				// Releasing the local reference in finally stops it from leaking even if SetValue
				// throws. Once assigned, the Java field holds the object itself, so the local
				// reference is no longer needed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Same read-through and write-through pattern as the root layout property. Only the field name
	/// and the ImageView type descriptor differ.
	/// </summary>
	[global::Android.Runtime.Register("imageviewNoContent")]
	public global::Android.Widget.ImageView ImageviewNoContent {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue("imageviewNoContent.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("imageviewNoContent.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// The descriptor names the app's own FullScreenInformationView class. It must match the Java
	/// field's declared type exactly, or the field lookup fails.
	/// </summary>
	[global::Android.Runtime.Register("infoView")]
	public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView InfoView {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView>(_members.InstanceFields.GetObjectValue("infoView.Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("infoView.Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;", this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// This field holds a nested binding, not a widget. Reading it wraps a
	/// ComponentLoadingIndicatorBinding, and the loading view is reached through that wrapper.
	/// </summary>
	[global::Android.Runtime.Register("progressBar")]
	public global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding ProgressBar {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding>(_members.InstanceFields.GetObjectValue("progressBar.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("progressBar.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;", this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// The field's declared type is TopFadeRecyclerView. Assigning a plain RecyclerView from C#
	/// would not compile, which matches what the Java descriptor requires.
	/// </summary>
	[global::Android.Runtime.Register("recyclerviewContinueWatching")]
	public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.TopFadeRecyclerView RecyclerviewContinueWatching {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.TopFadeRecyclerView>(_members.InstanceFields.GetObjectValue("recyclerviewContinueWatching.Lmobi/valrora/bellelin/pxtvui/ui/common/views/TopFadeRecyclerView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("recyclerviewContinueWatching.Lmobi/valrora/bellelin/pxtvui/ui/common/views/TopFadeRecyclerView;", this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// The last of the six field properties, following the same get and set pattern with the
	/// TextView descriptor.
	/// </summary>
	[global::Android.Runtime.Register("textviewNoContent")]
	public global::Android.Widget.TextView TextviewNoContent {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue("textviewNoContent.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("textviewNoContent.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// The single peer-member table for this class. Every field access, getRoot call and static
	/// factory call resolves against the Java class named here, so this string must equal the
	/// class's Register name.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosContinueWatchingBinding", typeof (FragmentMyVideosContinueWatchingBinding));

	/// <summary>
	/// Hides the base class_ref with new so code in this assembly gets this Java class's handle,
	/// taken from _members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning _members makes members inherited from Java.Lang.Object resolve against this Java
	/// class rather than java.lang.Object.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports this type's Java class handle to the Java.Lang.Object base. It comes from _members
	/// so it always agrees with the field and method lookups above.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// The managed counterpart of ThresholdClass, also read from _members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Activation constructor used when an existing Java instance is wrapped, for example by
	/// GetObject on the results of Bind and Inflate. With TransferLocalRef, the wrapper takes over
	/// the incoming local reference and frees it.
	/// </summary>
	internal FragmentMyVideosContinueWatchingBinding (IntPtr javaReference, JniHandleOwnership transfer)
		: base (javaReference, transfer)
	{
	}

	public unsafe global::Android.Views.View Root {
		// The Java method returns ConstraintLayout, but the property is typed View to satisfy
		// IViewBinding. The descriptor keeps the ConstraintLayout return type because JNI matches
		// methods on exact signatures.
		[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.InstanceMethods.InvokeAbstractObjectMethod("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosContinueWatchingBinding']/method[@name='getRoot' and count(parameter)=0]"

	[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosContinueWatchingBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosContinueWatchingBinding? Bind (global::Android.Views.View rootView)
	{
		try {
			// The argument array is stack-allocated for the call, which is why the method is
			// unsafe. A null rootView is passed as a zero handle, and any check is left to the
			// Java bind method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((rootView is null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			// Calls the static Java bind, identified as "name.descriptor". The result is a local
			// reference that the next line takes over.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosContinueWatchingBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosContinueWatchingBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps rootView reachable until the Java call returns, so its handle stored in __args
			// cannot be released mid-call by collection.
			global::System.GC.KeepAlive (rootView);
		}
	}

	[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosContinueWatchingBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosContinueWatchingBinding? Inflate (global::Android.Views.LayoutInflater inflater)
	{
		// Calls the one-argument Java inflate, which builds the layout from the inflater without a
		// parent. The returned binding is wrapped the same way as in Bind.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((inflater is null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosContinueWatchingBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosContinueWatchingBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (inflater);
		}
	}

	[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosContinueWatchingBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosContinueWatchingBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
	{
		try {
			// Three slots, filled in the order of the descriptor: inflater, parent, then
			// attachToParent as a JNI boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((inflater is null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			// parent is nullable here. A null parent goes to Java as a zero handle, so the layout
			// is inflated without a parent to attach to.
			__args [1] = new JniArgumentValue ((parent is null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			__args [2] = new JniArgumentValue (attachToParent);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosContinueWatchingBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosContinueWatchingBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Both objects whose handles were passed are kept alive until the call ends. The bool
			// is copied by value into the argument array, so it needs no such guard.
			global::System.GC.KeepAlive (inflater);
			global::System.GC.KeepAlive (parent);
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosContinueWatchingBinding']/field[@name='continueWatchingFragmentRootConstraintlayout']"
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosContinueWatchingBinding']/field[@name='imageviewNoContent']"
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosContinueWatchingBinding']/field[@name='infoView']"
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosContinueWatchingBinding']/field[@name='progressBar']"
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosContinueWatchingBinding']/field[@name='recyclerviewContinueWatching']"
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosContinueWatchingBinding']/field[@name='textviewNoContent']"
}
