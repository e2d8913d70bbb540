/*
 * Exposes a Java view-binding class, for a layout with an image view and a text view, to C#. It
 * keeps no managed state of its own: its two fields, getRoot, bind and inflate are all reached
 * through JNI. Callers get an instance from Bind, which wraps an existing root view, or from
 * Inflate, which builds the view tree from an inflater and a parent. Both call the Java static
 * method and wrap the returned object as a managed peer. All lookups go through the shared static
 * _members, which resolves the Java class and caches member IDs under name-and-signature keys.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	/// <java-name>
	/// mobi/valrora/bellelin/pxtvui/databinding/ComponentWarningLabelBinding
	/// </java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ComponentWarningLabelBinding", DoNotGenerateAcw=true)]
	public sealed class ComponentWarningLabelBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		/// <java-name>
		/// imageviewImage
		/// </java-name>
		[Register ("imageviewImage")]
		public global::Android.Widget.ImageView? ImageviewImage {
			// Reads the Java field by name and JNI type descriptor. The local reference it returns
			// is handed to GetObject with TransferLocalRef, so the wrapper takes ownership and the
			// local reference is released.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView?> (_members.InstanceFields.GetObjectValue ("imageviewImage.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the managed view into a new local JNI reference, which belongs to this
				// setter until the finally block deletes it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewImage.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Deleting in finally stops the local reference from leaking even if SetValue
					// throws. The Java field holds its own reference, so deleting this one does
					// not clear the field.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// textviewText
		/// </java-name>
		[Register ("textviewText")]
		public global::Android.Widget.TextView? TextviewText {
			get {
				// Nothing is cached on the managed side, so each read is a JNI field access and
				// shows any change made from Java.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView?> (_members.InstanceFields.GetObjectValue ("textviewText.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewText.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gives code in the same assembly the Java class handle resolved by _members; it is the
		/// same handle that ThresholdClass returns.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the static _members makes the Java.Lang.Object base use the same member
			// cache as Bind and Inflate.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the binding runtime this exact Java class and
			// managed type. Because the class is sealed, no managed subclass can differ from them.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor the runtime uses when GetObject wraps a Java object of this
		/// class. transfer tells the base how to treat ownership of javaReference. Being internal,
		/// it leaves Bind and Inflate as the public ways to get an instance.
		/// </summary>
		internal ComponentWarningLabelBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// getRoot
		/// </java-name>
		public unsafe global::Android.Views.View Root {
			[Register ("getRoot", "()Landroid/view/View;", "")]
			get {
				const string __id = "getRoot.()Landroid/view/View;";
				try {
					// getRoot is dispatched virtually on the Java object with no arguments, hence
					// the null argument pointer.
					var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The ! only silences the nullable warning; nothing here checks that getRoot
					// returned a non-null view.
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentWarningLabelBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentWarningLabelBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentWarningLabelBinding Bind (global::Android.Views.View rootView)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				// A null rootView is sent as a zero handle, that is Java null, so any null
				// handling is up to the Java bind method.
				__a [0] = new JniArgumentValue ((rootView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentWarningLabelBinding;", __a);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentWarningLabelBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// KeepAlive keeps the managed rootView reachable until the JNI call returns, so a
				// collection cannot release its handle while Java is still using it.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentWarningLabelBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentWarningLabelBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentWarningLabelBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent)
		{
			try {
				var __a = stackalloc JniArgumentValue [2];
				// Arguments follow the descriptor's order, LayoutInflater then ViewGroup; swapping
				// them would pass a ViewGroup where Java expects an inflater.
				__a [0] = new JniArgumentValue ((inflater == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__a [1] = new JniArgumentValue ((parent == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// This overload has no attach flag, so the Java inflate method decides what
				// happens with parent.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentWarningLabelBinding;", __a);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentWarningLabelBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both wrappers are kept alive, because both handles were read before the call and
				// are used during it.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// The only static field, so it is initialised before any member can use it. Its class name
		/// must match the Register attribute on the type, and member keys take the form
		/// "name.signature", as in "bind.(Landroid/view/View;)…".
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentWarningLabelBinding", typeof (ComponentWarningLabelBinding));
	}
}
