/*
 * Exposes the Java view-binding class for the downloads screen to C#: six view fields, the root
 * view, and the bind and inflate factories, all reached through JNI. The factory methods call
 * static Java methods and wrap the returned binding through the internal handle constructor. Each
 * view property maps to a Java instance field through its name and JNI type descriptor. Root
 * invokes the Java getRoot method. All of these resolve against one static _members table tied to
 * the Java class name. The shape matches the continue-watching binding except for the list field,
 * recyclerviewDownloads.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

/// <summary>
/// The Register name ties this managed class to an existing Java class, and DoNotGenerateAcw=true
/// stops a Java wrapper class from being produced for it. IViewBinding is what lets code treat it
/// as a generic view binding.
/// </summary>
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosDownloadsBinding", DoNotGenerateAcw=true)]
public sealed class FragmentMyVideosDownloadsBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
{

	/// <summary>
	/// The Java field here has the same name, continueWatchingFragmentRootConstraintlayout, as in
	/// the continue-watching binding. Lookup uses that exact name plus the ConstraintLayout
	/// descriptor.
	/// </summary>
	[global::Android.Runtime.Register("continueWatchingFragmentRootConstraintlayout")]
	public global::AndroidX.ConstraintLayout.Widget.ConstraintLayout ContinueWatchingFragmentRootConstraintlayout {
		get {
			// The returned local reference is owned and released by the wrapper because of
			// TransferLocalRef. The "!" does not check anything, so a null field reads as null.
			return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout>(_members.InstanceFields.GetObjectValue("continueWatchingFragmentRootConstraintlayout.Landroidx/constraintlayout/widget/ConstraintLayout;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			// SetValue needs a JNI reference, so the managed view is turned into a new local
			// reference first.
			global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("continueWatchingFragmentRootConstraintlayout.Landroidx/constraintlayout/widget/ConstraintLayout;", this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				// The finally block releases the local reference whether or not SetValue succeeds.
				// The Java field keeps its own hold on the assigned view.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Maps the ImageView field with the same get and set pattern. Only the name and descriptor
	/// change.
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
	/// The descriptor carries the full Java path of FullScreenInformationView. A renamed or moved
	/// Java class breaks this lookup at run time.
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
	/// Returns a nested binding wrapper rather than a view. Setting it replaces the nested binding
	/// object held by the Java field.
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
	/// The only field whose name differs from the continue-watching binding. Both the Register name
	/// and the descriptor string must say recyclerviewDownloads.
	/// </summary>
	[global::Android.Runtime.Register("recyclerviewDownloads")]
	public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.TopFadeRecyclerView RecyclerviewDownloads {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.TopFadeRecyclerView>(_members.InstanceFields.GetObjectValue("recyclerviewDownloads.Lmobi/valrora/bellelin/pxtvui/ui/common/views/TopFadeRecyclerView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("recyclerviewDownloads.Lmobi/valrora/bellelin/pxtvui/ui/common/views/TopFadeRecyclerView;", this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// The TextView field, the last of the six, with the same read and write handling.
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
	/// Shared lookup table for every JNI call in this class. Its class string must match the
	/// Register name on the class, or field and method lookups target the wrong Java class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosDownloadsBinding", typeof (FragmentMyVideosDownloadsBinding));

	/// <summary>
	/// Declared with new to hide the inherited class_ref. It returns the Java class handle held by
	/// _members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Handing the base class this table makes inherited members resolve on this Java class rather
	/// than java.lang.Object.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The Java class handle given to the Java.Lang.Object base, read from _members so it matches
	/// every other lookup here.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// The managed type paired with ThresholdClass, also read from _members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Called when a Java instance already exists and needs a managed wrapper, as when GetObject
	/// wraps the results of Bind and Inflate. transfer decides who releases javaReference.
	/// </summary>
	internal FragmentMyVideosDownloadsBinding (IntPtr javaReference, JniHandleOwnership transfer)
		: base (javaReference, transfer)
	{
	}

	public unsafe global::Android.Views.View Root {
		// The signature keeps ConstraintLayout as the Java return type for the method match. The
		// C# property widens it to View as IViewBinding requires.
		[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.InstanceMethods.InvokeAbstractObjectMethod("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosDownloadsBinding']/method[@name='getRoot' and count(parameter)=0]"

	[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosDownloadsBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosDownloadsBinding? Bind (global::Android.Views.View rootView)
	{
		try {
			// A single stack-allocated slot holds the view handle. If rootView is null,
			// IntPtr.Zero is sent and the Java bind method handles it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((rootView is null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			// Invokes the static Java bind method. The "name.descriptor" string must match the
			// Java declaration exactly.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosDownloadsBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosDownloadsBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Without this, rootView could be collected after its handle is read but before Java
			// finishes using it.
			global::System.GC.KeepAlive (rootView);
		}
	}

	[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosDownloadsBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosDownloadsBinding? Inflate (global::Android.Views.LayoutInflater inflater)
	{
		// The one-argument Java inflate takes only the inflater, so the result has no parent. It
		// is wrapped with TransferLocalRef as in Bind.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((inflater is null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosDownloadsBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosDownloadsBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (inflater);
		}
	}

	[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosDownloadsBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosDownloadsBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
	{
		try {
			// The argument order follows the descriptor: LayoutInflater, ViewGroup, then Z for the
			// boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((inflater is null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			// A null parent becomes a zero handle, which Java sees as no parent.
			__args [1] = new JniArgumentValue ((parent is null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			__args [2] = new JniArgumentValue (attachToParent);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosDownloadsBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosDownloadsBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Both object arguments stay reachable until the static call returns. attachToParent
			// is a plain value and needs no guard.
			global::System.GC.KeepAlive (inflater);
			global::System.GC.KeepAlive (parent);
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosDownloadsBinding']/field[@name='continueWatchingFragmentRootConstraintlayout']"
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosDownloadsBinding']/field[@name='imageviewNoContent']"
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosDownloadsBinding']/field[@name='infoView']"
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosDownloadsBinding']/field[@name='progressBar']"
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosDownloadsBinding']/field[@name='recyclerviewDownloads']"
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosDownloadsBinding']/field[@name='textviewNoContent']"
}
