/*
 * Wraps a Java list-item view-binding class so C# code can reach the child views it holds. Each
 * view property reads or writes a Java instance field through JNI, using the field's name and type
 * descriptor, and Root calls the Java getRoot method. Bind wraps a view tree that is already
 * inflated, while the two Inflate overloads have the Java side inflate the layout first. Each of
 * these returns a managed wrapper around the resulting Java binding object. All members share the
 * one static _members table, which resolves every field and method against the registered Java
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	/// <summary>
	/// Maps this sealed class onto the Java class at the same path. DoNotGenerateAcw means no Java
	/// wrapper class is produced for it, so that Java class must already be in the app.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ListItemVodMovieBinding", DoNotGenerateAcw=true)]
	public sealed class ListItemVodMovieBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		/// <summary>
		/// Every view property below follows this pattern. The key passed to _members is the Java
		/// field name, a dot, then the field's JNI type descriptor, and both halves must match the
		/// Java field exactly or the lookup fails at run time.
		/// </summary>
		[global::Android.Runtime.Register ("guidelineContentEnd")]
		public global::AndroidX.ConstraintLayout.Widget.Guideline GuidelineContentEnd {
			get {
				// GetObjectValue yields a local JNI reference. TransferLocalRef hands that
				// reference to GetObject, which takes ownership and returns the managed wrapper,
				// or null when the Java field is null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline> (_members.InstanceFields.GetObjectValue ("guidelineContentEnd.Landroidx/constraintlayout/widget/Guideline;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a fresh local reference for the managed view, which this setter owns and
				// must release.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field holds the object on its own, so the local reference is no
					// longer needed once this call returns.
					_members.InstanceFields.SetValue ("guidelineContentEnd.Landroidx/constraintlayout/widget/Guideline;", this, new JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so no assignment leaves a local reference
					// behind in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[global::Android.Runtime.Register ("guidelineContentStart")]
		public global::AndroidX.ConstraintLayout.Widget.Guideline GuidelineContentStart {
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline> (_members.InstanceFields.GetObjectValue ("guidelineContentStart.Landroidx/constraintlayout/widget/Guideline;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("guidelineContentStart.Landroidx/constraintlayout/widget/Guideline;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Declared as a plain ImageView, while the icon views below are AppCompatImageView. The
		/// descriptor string names the same class, so a type change must update both the property
		/// type and the descriptor.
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
		[global::Android.Runtime.Register ("imageviewIconAge")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ImageviewIconAge {
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAge.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconAge.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[global::Android.Runtime.Register ("imageviewIconAudioDescription")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ImageviewIconAudioDescription {
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAudioDescription.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconAudioDescription.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[global::Android.Runtime.Register ("imageviewIconClosedCaption")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ImageviewIconClosedCaption {
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconClosedCaption.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconClosedCaption.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[global::Android.Runtime.Register ("imageviewIconLocked")]
		public global::Android.Widget.ImageView ImageviewIconLocked {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconLocked.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconLocked.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// A ConstraintLayout Barrier is a layout helper rather than a visible widget, but it is
		/// exposed exactly like the views.
		/// </summary>
		[global::Android.Runtime.Register ("metaAvailableLanguagesBarrier")]
		public global::AndroidX.ConstraintLayout.Widget.Barrier MetaAvailableLanguagesBarrier {
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Barrier> (_members.InstanceFields.GetObjectValue ("metaAvailableLanguagesBarrier.Landroidx/constraintlayout/widget/Barrier;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("metaAvailableLanguagesBarrier.Landroidx/constraintlayout/widget/Barrier;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[global::Android.Runtime.Register ("progressBar")]
		public global::Android.Widget.ProgressBar ProgressBar {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ProgressBar> (_members.InstanceFields.GetObjectValue ("progressBar.Landroid/widget/ProgressBar;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("progressBar.Landroid/widget/ProgressBar;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[global::Android.Runtime.Register ("textviewSubtitle")]
		public global::Android.Widget.TextView TextviewSubtitle {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewSubtitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewSubtitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[global::Android.Runtime.Register ("textviewTitle")]
		public global::Android.Widget.TextView TextviewTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewTitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Typed as the base View class, so callers get no widget-specific members without a cast.
		/// </summary>
		[global::Android.Runtime.Register ("viewBottom")]
		public global::Android.Views.View ViewBottom {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("viewBottom.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("viewBottom.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Unlike the other properties, this field holds another binding object rather than a view.
		/// The getter therefore wraps it as ComponentOverlayNotPlayableBinding, and the setter
		/// takes one.
		/// </summary>
		[global::Android.Runtime.Register ("viewOverlayNotPlayable")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentOverlayNotPlayableBinding ViewOverlayNotPlayable {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentOverlayNotPlayableBinding> (_members.InstanceFields.GetObjectValue ("viewOverlayNotPlayable.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("viewOverlayNotPlayable.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table rather than stored
		/// separately. Callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Returns the same static _members table that the properties and methods here use
		/// directly. It is hidden from the debugger and from code completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Gives the base class the Java class handle this wrapper is registered for, which is the
		/// same value as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Managed counterpart of ThresholdClass: the type recorded in _members, which is
		/// ListItemVodMovieBinding itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used when wrapping an existing Java instance, as GetObject does in Bind and Inflate. The
		/// transfer argument says whether this object takes over the given reference, and the base
		/// class stores the handle, so the body is empty.
		/// </summary>
		internal ListItemVodMovieBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) 
		{
		}
		/// <summary>
		/// The Java getter is declared to return ConstraintLayout, but this property exposes it as
		/// View, so callers who need layout members must cast.
		/// </summary>
		public global::Android.Views.View Root {
			[global::Android.Runtime.Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				// Called through the interface method, so the call dispatches to the Java object's
				// own getRoot. GetObject takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Wraps a view tree already inflated from this layout. The static Java bind method finds
		/// the child views and stores them in the fields that the properties above read.
		/// </summary>
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodMovieBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodMovieBinding Bind (global::Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodMovieBinding;";
			try {
				// One JNI argument slot on the stack, which is why the method is unsafe. The slot
				// lives only for this call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rootView);
				// Calls the static Java method named by __id and gets back a local reference to
				// the binding object, which the next line hands to GetObject.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodMovieBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView's managed wrapper reachable until the Java call has returned, so
				// its underlying reference is not released while Java still uses it.
				global::System.GC.KeepAlive (rootView);
			}
		}
		/// <summary>
		/// Inflates the layout with no parent, so the root view gets no layout parameters from a
		/// container and is not attached to one.
		/// </summary>
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodMovieBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodMovieBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodMovieBinding;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (inflater);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodMovieBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}
		/// <summary>
		/// Passes parent so the inflated root can take layout parameters from it. When
		/// attachToParent is true, the root is also added to parent.
		/// </summary>
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodMovieBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodMovieBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodMovieBinding;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (inflater);
				__args [1] = new JniArgumentValue (parent);
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodMovieBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both object arguments stay reachable until the call returns. attachToParent is a
				// plain value and needs no such guard.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}
		/// <summary>
		/// Built once for the type and shared by every instance. It binds the Java class path to
		/// this managed type, and every field and method key above is resolved against that class,
		/// so a wrong path breaks all members at once.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemVodMovieBinding", typeof (ListItemVodMovieBinding));
	}
}
