/*
 * Exposes a Java view-binding object for a player layout to C# by reading and writing its Java
 * instance fields over JNI, one property per field, and by calling its Java getRoot, bind and
 * inflate methods. Every field access and method call goes through the static _members table,
 * which is built from the Java class name and also supplies the class handle and managed type that
 * the Java.Lang.Object base relies on. A caller gets an instance from Bind (over a view that
 * already exists) or from Inflate (which creates the layout), then reads the view properties. Each
 * object returned from Java arrives as a local reference, and its ownership passes to the C#
 * wrapper created for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerWrapperBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWrapperBinding", DoNotGenerateAcw=true)]
	public sealed class ComponentPlayerWrapperBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerWrapperBinding']/field[@name='buttonCast']"
		[Register ("buttonCast")]
		public global::Android.Widget.ImageButton ButtonCast {
			// The getter reads the Java field on every call and caches nothing in C#, so a value
			// assigned on the Java side shows up at once.
			get {
				// The key "buttonCast.Landroid/widget/ImageButton;" is the Java field name, a dot,
				// and the field's JNI type descriptor, and both parts must match the Java
				// declaration or the field lookup fails. GetObjectValue yields a local reference,
				// and TransferLocalRef hands it to GetObject, which wraps it and takes on
				// releasing it.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageButton> (_members.InstanceFields.GetObjectValue ("buttonCast.Landroid/widget/ImageButton;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a fresh local reference to the value's Java object. The !
				// only silences the nullability warning and adds no runtime check.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject?) value!);
				try {
					// SetValue stores the reference in the Java field, which holds the object from
					// then on, so the local reference is no longer needed after this call.
					_members.InstanceFields.SetValue ("buttonCast.Landroid/widget/ImageButton;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws.
					// Without it, every assignment would leave one more local reference in the
					// current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerWrapperBinding']/field[@name='buttonError']"
		[Register ("buttonError")]
		public global::Android.Widget.Button ButtonError {
			// This property uses the same read-through and write pattern as ButtonCast, but with
			// the Button type. If the declared C# type changes, the descriptor string in both
			// accessors has to change with it.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.Button> (_members.InstanceFields.GetObjectValue ("buttonError.Landroid/widget/Button;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject?) value!);
				try {
					_members.InstanceFields.SetValue ("buttonError.Landroid/widget/Button;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerWrapperBinding']/field[@name='imageviewError']"
		[Register ("imageviewError")]
		public global::Android.Widget.ImageView ImageviewError {
			get {
				// ImageviewError and ImageviewThumbnail share the ImageView type and differ only
				// in the field name inside the key. Swapping the names would still compile and
				// run, but each property would then return the other view.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewError.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject?) value!);
				try {
					_members.InstanceFields.SetValue ("imageviewError.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerWrapperBinding']/field[@name='imageviewThumbnail']"
		[Register ("imageviewThumbnail")]
		public global::Android.Widget.ImageView ImageviewThumbnail {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewThumbnail.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject?) value!);
				try {
					_members.InstanceFields.SetValue ("imageviewThumbnail.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerWrapperBinding']/field[@name='overlayCast']"
		[Register ("overlayCast")]
		public global::Android.Views.View OverlayCast {
			get {
				// OverlayCast is typed as a plain View, so a caller that needs a more specific
				// widget must cast the result.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("overlayCast.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject?) value!);
				try {
					_members.InstanceFields.SetValue ("overlayCast.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerWrapperBinding']/field[@name='overlayError']"
		[Register ("overlayError")]
		public global::Android.Views.View OverlayError {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("overlayError.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject?) value!);
				try {
					_members.InstanceFields.SetValue ("overlayError.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerWrapperBinding']/field[@name='overlayLoading']"
		[Register ("overlayLoading")]
		public global::Android.Views.View OverlayLoading {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("overlayLoading.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject?) value!);
				try {
					_members.InstanceFields.SetValue ("overlayLoading.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerWrapperBinding']/field[@name='overlayRadio']"
		[Register ("overlayRadio")]
		public global::Android.Widget.ImageView OverlayRadio {
			get {
				// OverlayRadio is declared as ImageView, unlike the other overlays, which are
				// plain View, and its descriptor says the same.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("overlayRadio.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject?) value!);
				try {
					_members.InstanceFields.SetValue ("overlayRadio.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerWrapperBinding']/field[@name='playerProgressBar']"
		[Register ("playerProgressBar")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding PlayerProgressBar {
			get {
				// This field holds a nested binding object rather than a view. GetObject wraps it
				// as ComponentLoadingIndicatorBinding, and that object's own properties give
				// access to its views.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding> (_members.InstanceFields.GetObjectValue ("playerProgressBar.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject?) value!);
				try {
					// The descriptor names the nested binding's Java class, so renaming or moving
					// that class means updating both keys here.
					_members.InstanceFields.SetValue ("playerProgressBar.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerWrapperBinding']/field[@name='playerView']"
		[Register ("playerView")]
		public global::Android.Views.View PlayerView {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("playerView.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject?) value!);
				try {
					_members.InstanceFields.SetValue ("playerView.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerWrapperBinding']/field[@name='textviewCast']"
		[Register ("textviewCast")]
		public global::Android.Widget.TextView TextviewCast {
			get {
				// TextviewCast and TextviewError differ only in the field name in their keys, the
				// same way the two ImageView properties do.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewCast.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject?) value!);
				try {
					_members.InstanceFields.SetValue ("textviewCast.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerWrapperBinding']/field[@name='textviewError']"
		[Register ("textviewError")]
		public global::Android.Widget.TextView TextviewError {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewError.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject?) value!);
				try {
					_members.InstanceFields.SetValue ("textviewError.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the Java class handle held by _members, the same value that ThresholdClass
		/// returns. It is internal, so only code in this assembly can use it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes hide the member from debugger displays and editor completion. The
		/// trimming warning is suppressed for the reason given in the Justification.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't affect types generated by generator.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base class uses this table to look up this type's Java fields and methods.
			// Because it returns the one static instance, every wrapper of this class shares a
			// single table.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't affect types generated by generator.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			// which managed type this wrapper stands for. The base uses them when it decides how
			// to dispatch member calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't affect types generated by generator.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This table is created once when the type initializes and is shared by every instance. It
		/// pairs the JNI class name with the managed type and resolves the string keys used by the
		/// accessors and methods into Java fields and methods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWrapperBinding", typeof (ComponentPlayerWrapperBinding));

		/// <summary>
		/// This constructor wraps a Java object that already exists, as GetObject does in the
		/// getters, Root, Bind and Inflate. The transfer argument says whether the new wrapper
		/// takes over the given handle, as with TransferLocalRef, or must create its own reference.
		/// </summary>
		internal ComponentPlayerWrapperBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerWrapperBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// The Register attribute maps this getter to Java's getRoot with the signature
			// ()Landroid/view/View;.
			[global::Android.Runtime.Register ("getRoot", "()Landroid/view/View;", "")]
			get {
				const string __id = "getRoot.()Landroid/view/View;";
				// InvokeAbstractObjectMethod dispatches virtually on the Java object, so the
				// getRoot that runs is the Java class's own implementation. The null is the
				// argument list, because getRoot takes no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned local reference passes to the View wrapper, so nothing here deletes
				// it.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerWrapperBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWrapperBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerWrapperBinding Bind (global::Android.Views.View rootView)
		{
			try {
				// stackalloc reserves one argument slot on the stack for the duration of this
				// call, with no heap allocation, which is why the method is marked unsafe.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null rootView is passed to Java as a null reference (IntPtr.Zero). What
				// happens then is decided by the Java bind method.
				__args [0] = new JniArgumentValue (rootView == null ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				// The key pairs the static method name with its JNI signature, and both must match
				// the Java declaration exactly. The call returns a local reference to the Java
				// binding.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWrapperBinding;", __args);
				// The local reference is handed to a new or existing C# wrapper for the binding,
				// which takes on releasing it.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerWrapperBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps rootView's wrapper reachable until the Java call has returned,
				// so the handle passed in stays valid while Java is using it.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerWrapperBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWrapperBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerWrapperBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent)
		{
			try {
				// There are two stack slots, filled in parameter order: inflater first, then
				// parent. This order must match the (LayoutInflater, ViewGroup) signature in the
				// key.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// A null parent becomes a null Java reference. How inflate treats a missing parent
				// is left to the Java side.
				__args [1] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerWrapperBinding;", __args);
				// As in Bind, the returned local reference passes to the wrapper for the new
				// binding.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerWrapperBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are kept alive until the Java call has finished, so that neither
				// handle goes stale mid-call.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}

	}
}
