/*
 * Wraps a Java view-binding object for a single-selectable list item, so C# can reach its check
 * icon, its icon for new apps and its title view through JNI. Bind wraps an existing view tree,
 * and the two Inflate overloads create one. Each returns the Java result as a managed peer built
 * by the internal constructor. The three properties read and write Java instance fields by name
 * and JNI signature, and Root calls the Java getRoot method. All lookups share the static _members
 * table bound to the Java class path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSingleSelectableBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ListItemSingleSelectableBinding", DoNotGenerateAcw=true)]
	public sealed class ListItemSingleSelectableBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSingleSelectableBinding']/field[@name='imageviewCheck']"
		[global::Android.Runtime.Register ("imageviewCheck")]
		public global::Android.Widget.ImageView ImageviewCheck {
			// Looks up imageviewCheck by name and ImageView signature; TransferLocalRef lets
			// GetObject free the returned local reference. A null field still comes back as null
			// despite the !.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewCheck.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Replaces only the reference stored in the Java field; nothing in the view tree is
			// moved.
			set {
				// Creates a local reference this setter owns until the finally block.
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewCheck.Landroid/widget/ImageView;", this, new JniObjectReference (__id));
				} finally {
					// Freed even if SetValue throws, so repeated writes cannot fill the bounded
					// JNI local reference table.
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSingleSelectableBinding']/field[@name='imageviewNewApp']"
		[global::Android.Runtime.Register ("imageviewNewApp")]
		public global::Android.Widget.ImageView ImageviewNewApp {
			// Same ImageView signature as ImageviewCheck; only the field name differs.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewNewApp.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewNewApp.Landroid/widget/ImageView;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSingleSelectableBinding']/field[@name='textviewTitle']"
		[global::Android.Runtime.Register ("textviewTitle")]
		public global::Android.Widget.TextView TextviewTitle {
			// Uses the TextView signature; the name matches the field of the same name in the
			// recording binding, but the lookup targets this class.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewTitle.Landroid/widget/TextView;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		/// <summary>
		/// One static table for all instances; its class path must match the Register attribute on
		/// the class, or every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemSingleSelectableBinding", typeof (ListItemSingleSelectableBinding));

		/// <summary>
		/// Raw JNI class handle for use inside this assembly; equals ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table instead of the base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold values come from _members, so they name the same class as every lookup
		/// here.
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
		/// Invoked when GetObject wraps a Java object returned by Bind or Inflate.
		/// </summary>
		internal ListItemSingleSelectableBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSingleSelectableBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// The signature returns ConstraintLayout while the property is typed as View, so a
			// cast is needed for ConstraintLayout members.
			[global::Android.Runtime.Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSingleSelectableBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSingleSelectableBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSingleSelectableBinding Bind (global::Android.Views.View rootView)
		{
			// Binds to an existing view tree through the static Java bind method.
			try {
				var __p0 = rootView;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView becomes a Java null; the stack array holds this single argument.
				__args [0] = new JniArgumentValue (__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSingleSelectableBinding;", __args);
				// GetObject takes over the returned local reference and builds the peer.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSingleSelectableBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps rootView reachable until the JNI call returns.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSingleSelectableBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSingleSelectableBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSingleSelectableBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			// One-argument inflate with no parent view.
			try {
				var __p0 = inflater;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSingleSelectableBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSingleSelectableBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps inflater alive across the call.
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSingleSelectableBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSingleSelectableBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSingleSelectableBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			// Arguments follow the Java order: inflater, parent, attachToParent.
			try {
				var __p0 = inflater;
				var __p1 = parent;
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle);
				__args [1] = new JniArgumentValue (__p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p1).Handle);
				// Sent as a JNI boolean to match the Z in the signature.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSingleSelectableBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSingleSelectableBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the two reference-typed arguments need KeepAlive.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}

	}
}
