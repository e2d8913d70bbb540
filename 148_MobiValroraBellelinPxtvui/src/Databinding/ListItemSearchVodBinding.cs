/*
 * Wraps a Java view-binding object for a search result list item, so managed code can reach its
 * child views and create the binding. Each view property reads or writes one Java instance field
 * through the static _members table. The key for each field is the field name plus its JNI type
 * descriptor. Bind and both Inflate overloads call a Java static method and wrap the object it
 * returns, and Root calls getRoot on that object. Apart from _members, no managed state is kept,
 * so every property access is a JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	// Metadata.xml XPath class reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchVodBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ListItemSearchVodBinding", DoNotGenerateAcw=true)]
	public sealed class ListItemSearchVodBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchVodBinding']/field[@name='imageview']"
		[Register ("imageview")]
		public global::Android.Widget.ImageView Imageview {
			// The getter reads the Java field again on each access, so it returns whatever the
			// field holds now, even if Java code has since replaced it.
			get {
				// The key joins the Java field name and its JNI descriptor with a dot, as in
				// "imageview" plus "Landroid/widget/ImageView;". Both parts must match the Java
				// class exactly, or the field lookup fails at run time. TransferLocalRef hands the
				// returned local reference to the wrapper, which releases it, so repeated reads do
				// not build up local references.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageview.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// SetValue takes a JniObjectReference, so the managed view is first turned into a
				// raw local JNI handle.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// This only overwrites the Java field. No view is added to or removed from any
					// layout here, so the field can end up pointing at a view that is not in this
					// item's hierarchy.
					_members.InstanceFields.SetValue ("imageview.Landroid/widget/ImageView;", this, new JniObjectReference (local_value));
				} finally {
					// The local reference is deleted in finally, so it is released even if
					// SetValue throws. The Java field keeps its own reference to the stored view.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchVodBinding']/field[@name='imageviewIconAge']"
		[Register ("imageviewIconAge")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ImageviewIconAge {
			get {
				// This is the same access pattern as Imageview, but the descriptor names the
				// AppCompat image view class, so the wrapper is typed as AppCompatImageView. If
				// only one of the two descriptor strings changes, the getter and setter will
				// target different field signatures.
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAge.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconAge.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchVodBinding']/field[@name='imageviewIconAudioDescription']"
		[Register ("imageviewIconAudioDescription")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ImageviewIconAudioDescription {
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAudioDescription.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconAudioDescription.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchVodBinding']/field[@name='imageviewIconClosedCaption']"
		[Register ("imageviewIconClosedCaption")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ImageviewIconClosedCaption {
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconClosedCaption.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconClosedCaption.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchVodBinding']/field[@name='imageviewIconLocked']"
		[Register ("imageviewIconLocked")]
		public global::Android.Widget.ImageView ImageviewIconLocked {
			get {
				// Unlike the three icon fields above it, this one uses the plain android ImageView
				// descriptor. Changing the property type also means changing the descriptor in
				// both the getter and the setter.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconLocked.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconLocked.Landroid/widget/ImageView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchVodBinding']/field[@name='textviewSubtitle']"
		[Register ("textviewSubtitle")]
		public global::Android.Widget.TextView TextviewSubtitle {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewSubtitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewSubtitle.Landroid/widget/TextView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchVodBinding']/field[@name='textviewTitle']"
		[Register ("textviewTitle")]
		public global::Android.Widget.TextView TextviewTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewTitle.Landroid/widget/TextView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchVodBinding']/field[@name='viewBottom']"
		[Register ("viewBottom")]
		public global::Android.Views.View ViewBottom {
			get {
				// The descriptor is the base View class, so only View members are available
				// without a cast.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("viewBottom.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("viewBottom.Landroid/view/View;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchVodBinding']/field[@name='viewOverlayNotPlayable']"
		[Register ("viewOverlayNotPlayable")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentOverlayNotPlayableBinding ViewOverlayNotPlayable {
			get {
				// This field holds another binding object rather than a view. The overlay's views
				// are reached through the returned ComponentOverlayNotPlayableBinding, not through
				// members of this class.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentOverlayNotPlayableBinding> (_members.InstanceFields.GetObjectValue ("viewOverlayNotPlayable.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("viewOverlayNotPlayable.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		internal static IntPtr class_ref {
			get {
				// This is the JNI handle of the Java class, taken from the same _members table,
				// for other code in the assembly that needs the class reference.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern", Justification = "For Javadocs, polymorphic native API or where trimming has already been disabled elsewhere (eg. Application class)")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object gets the same member table that the properties and
			// factories use, so every JNI lookup for this type resolves against the one Java class
			// named in _members.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both come from _members, so they stay consistent
			// with the Java class name and managed type registered there.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is built once per type from the JNI class name and the managed type, and every
		/// field, method and class-handle lookup here goes through it. The class name must stay
		/// identical to the one in the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemSearchVodBinding", typeof (ListItemSearchVodBinding));

		/// <summary>
		/// Wraps an existing Java instance from a raw handle, and transfer says whether the wrapper
		/// takes over that reference. The class is sealed and marked DoNotGenerateAcw, so instances
		/// come from GetObject in the members of this class rather than from managed construction.
		/// </summary>
		internal ListItemSearchVodBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchVodBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// The Java getter's signature returns ConstraintLayout, while the property is typed as
			// View to fit IViewBinding. Callers that need layout-specific members must cast.
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				// This is invoked as an abstract instance method with no arguments, so the call is
				// dispatched to the Java object's own getRoot.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchVodBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSearchVodBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSearchVodBinding Bind (global::Android.Views.View rootView)
		{
			try {
				// The one JNI argument lives in a stack-allocated array that lasts only for this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is passed as a zero handle, which is Java null, rather than
				// being rejected here, so any error for a null view comes from the Java method.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSearchVodBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSearchVodBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView reachable until the Java call returns, because during the call
				// only its raw handle is held and the wrapper could otherwise be collected.
				GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchVodBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSearchVodBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSearchVodBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// This follows the same pattern as Bind, but takes a LayoutInflater and no parent,
				// so the Java side creates the item's views and returns a binding over them.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSearchVodBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSearchVodBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSearchVodBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSearchVodBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSearchVodBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			try {
				// The three argument slots must follow the order in the signature string:
				// inflater, parent, then the "Z" boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// The parent may be null, and it is then sent as a zero handle, so the item can be
				// inflated without a container.
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// attachToParent is passed through unchanged as a JNI boolean.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSearchVodBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSearchVodBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both reference arguments are kept reachable until after the call returns.
				// attachToParent is a plain value, so it needs no such guard.
				GC.KeepAlive (inflater);
				GC.KeepAlive (parent);
			}
		}

	}
}
