/*
 * Exposes a Java view-binding object for a list row with a checkmark image and a text label to
 * managed code through JNI. Each property reads or writes a Java instance field by its name and
 * type descriptor. Root calls the Java getRoot method, and the static Bind and Inflate methods
 * call the Java static factories and wrap the reference they return. Every lookup goes through the
 * one shared static _members table, which is keyed by the Java class name, so each name and
 * descriptor string here must match the Java class exactly.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using AndroidX.ViewBinding;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ListItemAudioAndSubtitlesBinding", DoNotGenerateAcw=true)]
	public sealed partial class ListItemAudioAndSubtitlesBinding : Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
	/// <summary>
	/// The getter asks Java for the field's current value on every read instead of caching it. It
	/// passes the local reference to GetObject with TransferLocalRef, so the wrapper takes
	/// ownership and the reference is not leaked. The lookup key joins the field name to its JNI
	/// type descriptor, so if the Java field's type changes, the lookup fails at run time.
	/// </summary>
	[Register ("imageviewCheckmark")]
	public global::AndroidX.AppCompat.Widget.AppCompatImageView ImageviewCheckmark {
		get { return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewCheckmark.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			// ToLocalJniHandle makes a fresh local reference for the value. The finally block
			// deletes it whether or not SetValue throws, because a JNI frame has a limited number
			// of local reference slots.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
_members.InstanceFields.SetValue ("imageviewCheckmark.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Uses the same read and write pattern as ImageviewCheckmark, here for the text field. Its
	/// descriptor names AppCompatTextView and must stay in step with the Java field's declared
	/// type.
	/// </summary>
	[Register ("textviewAudioOrSubtitle")]
	public global::AndroidX.AppCompat.Widget.AppCompatTextView TextviewAudioOrSubtitle {
		get { return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatTextView> (_members.InstanceFields.GetObjectValue ("textviewAudioOrSubtitle.Landroidx/appcompat/widget/AppCompatTextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
_members.InstanceFields.SetValue ("textviewAudioOrSubtitle.Landroidx/appcompat/widget/AppCompatTextView;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Gives the raw JNI handle of the Java class to code in this assembly that needs the class
	/// itself. It reads the same _members entry as ThresholdClass, so the two always agree.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Lets the base Java.Lang.Object route its member lookups through this class's table instead
	/// of its own.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:ProtectedMembersMustBeVirtual", Justification = "Required to maintain API compatibility.")]
	public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
	/// wrapper stands for when it resolves calls. Both come from _members, so they cannot drift
	/// apart.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:ProtectedMembersMustBeVirtual", Justification = "Required to maintain API compatibility.")]
	protected override unsafe global::System.IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:ProtectedMembersMustBeVirtual", Justification = "Required to maintain API compatibility.")]
	protected override unsafe global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference. The transfer argument says whether the wrapper takes over,
	/// copies or borrows that handle, so the caller must pass the ownership that matches how it got
	/// the reference.
	/// </summary>
	internal ListItemAudioAndSubtitlesBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// The static initializer runs before any member of the class is first used, so declaring it
	/// this late is harmless. The class name string is the key for every field and method lookup in
	/// the class.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemAudioAndSubtitlesBinding", typeof (ListItemAudioAndSubtitlesBinding));
	/// <summary>
	/// The property is typed as View, but the Java getter's signature returns ConstraintLayout.
	/// InvokeAbstractObjectMethod dispatches virtually on the Java object, and the result is
	/// wrapped with ownership of its local reference.
	/// </summary>
	public unsafe global::Android.Views.View Root {
		[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemAudioAndSubtitlesBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemAudioAndSubtitlesBinding Bind (global::Android.Views.View rootView)
	{
		try {
			// stackalloc keeps the one-element argument block on the stack for the duration of the
			// call, so it must not be kept after the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rootView);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemAudioAndSubtitlesBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemAudioAndSubtitlesBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps rootView reachable until the Java call has finished. Without this, the managed
			// wrapper, and the Java reference it holds, could be collected while the native side
			// is still reading it.
			GC.KeepAlive (rootView);
		}
	}

	/// <summary>
	/// This form passes only the inflater, so no parent is sent to the Java factory.
	/// </summary>
	[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemAudioAndSubtitlesBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemAudioAndSubtitlesBinding Inflate (global::Android.Views.LayoutInflater inflater)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (inflater);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemAudioAndSubtitlesBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemAudioAndSubtitlesBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (inflater);
		}
	}

	/// <summary>
	/// attachToParent travels as a Java boolean, shown as Z in the descriptor, in third place. The
	/// order of entries in __args must follow the order of the descriptor's parameters.
	/// </summary>
	[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemAudioAndSubtitlesBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemAudioAndSubtitlesBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (inflater);
			__args [1] = new JniArgumentValue (parent);
			__args [2] = new JniArgumentValue (attachToParent);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemAudioAndSubtitlesBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemAudioAndSubtitlesBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both object arguments are kept alive through the call. The bool needs no such guard
			// because it was copied into __args by value.
			GC.KeepAlive (inflater);
			GC.KeepAlive (parent);
		}
	}

	}
}
