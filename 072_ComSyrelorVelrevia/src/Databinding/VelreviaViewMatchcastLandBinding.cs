/*
 * Exposes the Java class com/syrelor/velrevia/databinding/VelreviaViewMatchcastLandBinding to C#.
 * Four properties read and write its view fields (a close image, a MatchcastFieldView and two text
 * views), Root calls its getRoot, and Inflate and Bind call its static factories. An instance
 * comes only from Inflate or Bind, which wrap the Java result in a managed peer. All member access
 * then goes through the static _members table, keyed by name-and-signature strings. Reads hand
 * ownership of the returned local reference to GetObject, and writes delete the local reference
 * they create.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace Com.Syrelor.Velrevia.Databinding;

[global::Android.Runtime.Register ("com/syrelor/velrevia/databinding/VelreviaViewMatchcastLandBinding", DoNotGenerateAcw=true)]
public sealed class VelreviaViewMatchcastLandBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
	[global::Android.Runtime.Register ("closeMatchcast")]
	public global::Android.Widget.ImageView CloseMatchcast {
		get {
			// The TransferLocalRef flag makes GetObject responsible for the local reference that
			// GetObjectValue returned.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("closeMatchcast.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			// A fresh local reference is made for the call and always freed in finally, even when
			// SetValue throws.
			IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("closeMatchcast.Landroid/widget/ImageView;", this, new JniObjectReference (value_local));
			} finally {
				JNIEnv.DeleteLocalRef (value_local);
			}
		}
	}

	[global::Android.Runtime.Register ("matchcastField")]
	public global::Com.Syrelor.Velrevia.UI.Matchcast.MatchcastFieldView MatchcastField {
		get {
			// The field signature names com/syrelor/velrevia/ui/matchcast/MatchcastFieldView, so
			// the Java field must be declared with that exact type or the field lookup fails.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Matchcast.MatchcastFieldView>(_members.InstanceFields.GetObjectValue ("matchcastField.Lcom/syrelor/velrevia/ui/matchcast/MatchcastFieldView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("matchcastField.Lcom/syrelor/velrevia/ui/matchcast/MatchcastFieldView;", this, new JniObjectReference (value_local));
			} finally {
				JNIEnv.DeleteLocalRef (value_local);
			}
		}
	}

	[global::Android.Runtime.Register ("matchcastLabel")]
	public global::Android.Widget.TextView MatchcastLabel {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue ("matchcastLabel.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("matchcastLabel.Landroid/widget/TextView;", this, new JniObjectReference (value_local));
			} finally {
				JNIEnv.DeleteLocalRef (value_local);
			}
		}
	}

	[global::Android.Runtime.Register ("matchcastOpenMainView")]
	public global::Android.Widget.TextView MatchcastOpenMainView {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue ("matchcastOpenMainView.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr value_local = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("matchcastOpenMainView.Landroid/widget/TextView;", this, new JniObjectReference (value_local));
			} finally {
				JNIEnv.DeleteLocalRef (value_local);
			}
		}
	}

	/// <summary>
	/// Static and shared: every property, Root, Inflate and Bind resolve their Java members through
	/// this one table, created for this class and this managed type.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/databinding/VelreviaViewMatchcastLandBinding", typeof (VelreviaViewMatchcastLandBinding));

	/// <summary>
	/// The new modifier hides the inherited class_ref; this returns the same class handle that
	/// ThresholdClass reports.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public unsafe global::Android.Views.View Root {
		[global::Android.Runtime.Register ("getRoot", "()Landroid/view/View;", "")]
		get {
			const string __id = "getRoot.()Landroid/view/View;";

			// Virtual dispatch on the Java object with no arguments, so a Java subclass that
			// overrides getRoot is honoured.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lcom/syrelor/velrevia/databinding/VelreviaViewMatchcastLandBinding;", "")]
	public unsafe static global::Com.Syrelor.Velrevia.Databinding.VelreviaViewMatchcastLandBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent)
	{
		const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lcom/syrelor/velrevia/databinding/VelreviaViewMatchcastLandBinding;";
		try {
			// A two-slot argument block on the stack, filled in the order the JNI signature lists
			// the parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null maps to IntPtr.Zero, so Java receives null.
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaViewMatchcastLandBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Without these calls the wrappers could be collected after their handles were read
			// but before Java finished using them.
			global::System.GC.KeepAlive (inflater);
			global::System.GC.KeepAlive (parent);
		}
	}

	[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaViewMatchcastLandBinding;", "")]
	public unsafe static global::Com.Syrelor.Velrevia.Databinding.VelreviaViewMatchcastLandBinding Bind (global::Android.Views.View rootView)
	{
		const string __id = "bind.(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaViewMatchcastLandBinding;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// rootView becomes the single argument; a null rootView reaches Java as null.
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaViewMatchcastLandBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (rootView);
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returns the shared table so base-class code resolves members against this Java class.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// ThresholdClass and ThresholdType give the base class the JNI class and managed type this
		// peer is tied to.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wrapping constructor used when GetObject meets a Java reference of this class; transfer says
	/// whether the reference is taken over or left to the caller.
	/// </summary>
	internal VelreviaViewMatchcastLandBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
