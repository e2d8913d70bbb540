/*
 * Wraps a second Java list-item view-binding class that holds one image view and two plain views,
 * reached through JNI field reads and writes. Its flow matches the other list-item binding:
 * properties go through the shared static _members table, Root calls getRoot, and Bind or either
 * Inflate overload returns a managed wrapper for a Java binding object.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	/// <summary>
	/// Maps onto the Java class at the same path. No Java wrapper is produced, so that class must
	/// already exist in the app.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ListItemVodMovieSkeletonBinding", DoNotGenerateAcw=true)]
	public sealed class ListItemVodMovieSkeletonBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		/// <summary>
		/// The key is the field name, a dot and its descriptor. The getter's local reference is
		/// handed to GetObject, and the setter's reference is deleted in finally even when SetValue
		/// throws.
		/// </summary>
		[global::Android.Runtime.Register ("imageview")]
		public global::Android.Widget.ImageView Imageview {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageview.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageview.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Despite its name, this field is typed as the base View class in both the property and
		/// the descriptor, so no TextView members are available without a cast. The same holds for
		/// TextviewTitle.
		/// </summary>
		[global::Android.Runtime.Register ("textviewSubtitle")]
		public global::Android.Views.View TextviewSubtitle {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("textviewSubtitle.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewSubtitle.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[global::Android.Runtime.Register ("textviewTitle")]
		public global::Android.Views.View TextviewTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("textviewTitle.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewTitle.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// JNI handle of this Java class, taken from the shared _members table. Callers must not
		/// delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Exposes the same static _members table the properties and methods use; it is hidden from
		/// the debugger and code completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// This and ThresholdType give the base class the Java class handle and the managed type
		/// recorded in _members.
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
		/// Used by GetObject to wrap an existing Java instance, with transfer saying whether this
		/// object takes over the reference.
		/// </summary>
		internal ListItemVodMovieSkeletonBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) 
		{
		}
		/// <summary>
		/// The Java getter returns ConstraintLayout, but the property is typed as View, so callers
		/// must cast to reach layout members.
		/// </summary>
		public global::Android.Views.View Root {
			[global::Android.Runtime.Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Wraps a view tree already inflated from this layout. The Java bind method finds the
		/// three child views and fills the fields the properties read.
		/// </summary>
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodMovieSkeletonBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodMovieSkeletonBinding Bind (global::Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodMovieSkeletonBinding;";
			try {
				// A single stack-allocated argument slot, valid only during this call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rootView);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodMovieSkeletonBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView reachable until the Java call returns, so its reference is not
				// released mid-call.
				global::System.GC.KeepAlive (rootView);
			}
		}
		/// <summary>
		/// Inflates with no parent, so the root takes no layout parameters from a container and is
		/// not attached to one.
		/// </summary>
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodMovieSkeletonBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodMovieSkeletonBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodMovieSkeletonBinding;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (inflater);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodMovieSkeletonBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}
		/// <summary>
		/// The parent supplies layout parameters, and when attachToParent is true the root is also
		/// added to it. Only the two object arguments need KeepAlive afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodMovieSkeletonBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodMovieSkeletonBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodMovieSkeletonBinding;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (inflater);
				__args [1] = new JniArgumentValue (parent);
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodMovieSkeletonBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}
		/// <summary>
		/// Created once and shared by every instance. Every field and method key in this class is
		/// resolved against the Java class path given here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemVodMovieSkeletonBinding", typeof (ListItemVodMovieSkeletonBinding));
	}
}
