/*
 * Wraps a Java view-binding object for a recording bottom dialog, giving managed code its root
 * layout, a list view and a title text view. Each property reads or writes one Java instance field
 * through JNI local references, which are released once the value has been wrapped or stored.
 * Root, Bind and both Inflate overloads call Java methods through one static member table made for
 * this type. An instance comes from Bind or Inflate, and the field properties then work on the
 * Java object it wraps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	/// <summary>
	/// Maps this type to the Java class path given; no Java callable wrapper is emitted for it,
	/// because the class is defined on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/FragmentRecordingBottomDialogBinding", DoNotGenerateAcw=true)]
	public sealed class FragmentRecordingBottomDialogBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
	{
		[global::Android.Runtime.Register ("recordingBottomDialogRoot")]
		public global::AndroidX.ConstraintLayout.Widget.ConstraintLayout RecordingBottomDialogRoot {
			// Unlike Root, this field is typed as ConstraintLayout, so layout members are
			// reachable without a cast; the local reference is handed to GetObject, which frees
			// it.
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (this.JniPeerMembers.InstanceFields.GetObjectValue ("recordingBottomDialogRoot.Landroidx/constraintlayout/widget/ConstraintLayout;", this)!.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!; }
			set {
				// A null value yields a zero handle, which sets the Java field to null.
				IntPtr __value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JniPeerMembers.InstanceFields.SetValue ("recordingBottomDialogRoot.Landroidx/constraintlayout/widget/ConstraintLayout;", this, new JniObjectReference (__value));
				} finally {
					// The local reference can be freed even after a successful set, because the
					// Java field then holds its own reference to the object.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		[global::Android.Runtime.Register ("recyclerview")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView Recyclerview {
			// The descriptor and the property type must name the same AndroidX RecyclerView class,
			// or the lookup fails.
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (this.JniPeerMembers.InstanceFields.GetObjectValue ("recyclerview.Landroidx/recyclerview/widget/RecyclerView;", this)!.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr __value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JniPeerMembers.InstanceFields.SetValue ("recyclerview.Landroidx/recyclerview/widget/RecyclerView;", this, new JniObjectReference (__value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		[global::Android.Runtime.Register ("textviewTitle")]
		public global::Android.Widget.TextView TextviewTitle {
			// The field is read from Java on every access rather than cached, so a value set on
			// the Java side shows up on the next get.
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (this.JniPeerMembers.InstanceFields.GetObjectValue ("textviewTitle.Landroid/widget/TextView;", this)!.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr __value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JniPeerMembers.InstanceFields.SetValue ("textviewTitle.Landroid/widget/TextView;", this, new JniObjectReference (__value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Gives other code this type's JNI class handle without needing an instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Trimming annotations are already available in the override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The property getters look fields up through this.JniPeerMembers, which here returns
			// this type's table rather than the base Object's.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Trimming annotations are already available in the override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same class handle as class_ref; the base Object compares it with the
			// runtime class when choosing between virtual and non-virtual calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Trimming annotations are already available in the override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed half of the threshold pair: the type that the member table was created
			// for.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so outside code cannot wrap a raw handle itself and gets instances from Bind
		/// or Inflate.
		/// </summary>
		internal FragmentRecordingBottomDialogBinding (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Uses the same class path as the Register attribute; a mismatch would send every JNI
		/// lookup in this type to the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/FragmentRecordingBottomDialogBinding", typeof (FragmentRecordingBottomDialogBinding));

		public global::Android.Views.View Root {
			[global::Android.Runtime.Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				try {
					// Calls getRoot through the view-binding interface with no arguments; the
					// local reference returned is then handed to GetObject, which frees it.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentRecordingBottomDialogBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentRecordingBottomDialogBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentRecordingBottomDialogBinding? Bind (global::Android.Views.View rootView)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle is taken through a cast to Java.Lang.Object; a null view maps to
				// zero.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentRecordingBottomDialogBinding;", __args);
				// The return type is nullable, so a zero handle from Java reaches the caller as
				// null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentRecordingBottomDialogBinding> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the view's wrapper alive until Java has finished with the handle passed in
				// the argument slot.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentRecordingBottomDialogBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentRecordingBottomDialogBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentRecordingBottomDialogBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentRecordingBottomDialogBinding;", __args);
				// The single-argument overload passes only the inflater; the result is marked
				// non-null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentRecordingBottomDialogBinding> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentRecordingBottomDialogBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentRecordingBottomDialogBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentRecordingBottomDialogBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// The boolean goes last, in the order that the Z in the JNI signature expects.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentRecordingBottomDialogBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentRecordingBottomDialogBinding> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
				// Both arguments are kept alive until the JNI call has returned, including parent
				// when it is null.
				global::System.GC.KeepAlive (parent);
			}
		}

	}
}
