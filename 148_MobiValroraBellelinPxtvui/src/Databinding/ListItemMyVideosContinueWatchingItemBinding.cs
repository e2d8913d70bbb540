/*
 * Wraps a Java view-binding object for a "continue watching" list row so managed code can reach
 * each child view of that row and create the binding from a layout inflater or an existing view.
 * Every child property reads or writes a named Java instance field over JNI through the single
 * static _members table, which is keyed by the Java class name. Getters wrap the returned local
 * reference in a managed peer. Setters hand over a temporary local reference and delete it
 * afterwards. The static Bind and both Inflate overloads pack their arguments into a stack buffer,
 * call the matching Java static factory, and wrap the returned object; Root calls the Java getRoot
 * method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemMyVideosContinueWatchingItemBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosContinueWatchingItemBinding", DoNotGenerateAcw=true)]
	public sealed class ListItemMyVideosContinueWatchingItemBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the class that _members resolved from its
		/// name string; the same handle ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemMyVideosContinueWatchingItemBinding._members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The field key used in the getter and setter is the Java field name, a dot, then its JNI
		/// type descriptor; if either part no longer matches the Java class, the field lookup fails
		/// at runtime on first access.
		/// </summary>
		[global::Android.Runtime.Register ("buttonOtherOptions")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.LoadableImageView ButtonOtherOptions {
			get {
				// GetObjectValue yields a new local reference; TransferLocalRef gives its
				// ownership to GetObject, which frees it after wrapping, so the caller owns
				// nothing extra. A null Java field yields a zero handle and therefore a null
				// result.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.LoadableImageView> (_members.InstanceFields.GetObjectValue ("buttonOtherOptions.Lmobi/valrora/bellelin/pxtvui/ui/common/views/LoadableImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a fresh local reference to the value's Java object; a
				// null value gives a zero handle, so assigning null clears the Java field.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("buttonOtherOptions.Lmobi/valrora/bellelin/pxtvui/ui/common/views/LoadableImageView;", this, new JniObjectReference (__v));
				} finally {
					// Deleting in finally frees the temporary local reference even when SetValue
					// throws; the Java field keeps its own reference to the object, so deleting
					// the local one does not affect the stored view.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Same get/set pattern as ButtonOtherOptions, but the descriptor names
		/// android.widget.ImageView, so the peer is created as a plain ImageView.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewContinueWatchingItemThumbnail")]
		public global::Android.Widget.ImageView ImageviewContinueWatchingItemThumbnail {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewContinueWatchingItemThumbnail.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewContinueWatchingItemThumbnail.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("imageviewGradient")]
		public global::Android.Widget.ImageView ImageviewGradient {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewGradient.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewGradient.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Each of the small icon image views below follows the same pattern; only the field name
		/// in the Register attribute and in both key strings differs, and the three must change
		/// together.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconAge")]
		public global::Android.Widget.ImageView ImageviewIconAge {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAge.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconAge.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("imageviewIconInteractivePlayer")]
		public global::Android.Widget.ImageView ImageviewIconInteractivePlayer {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconInteractivePlayer.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconInteractivePlayer.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("imageviewIconLocked")]
		public global::Android.Widget.ImageView ImageviewIconLocked {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconLocked.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconLocked.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("imageviewIconRecording")]
		public global::Android.Widget.ImageView ImageviewIconRecording {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconRecording.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconRecording.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("imageviewIconReplay")]
		public global::Android.Widget.ImageView ImageviewIconReplay {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconReplay.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconReplay.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("imageviewLogoSmall")]
		public global::Android.Widget.ImageView ImageviewLogoSmall {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewLogoSmall.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewLogoSmall.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Typed as a plain View, so the getter wraps whatever the field holds only as
		/// android.view.View; callers needing layout-specific members must cast.
		/// </summary>
		[global::Android.Runtime.Register ("marginView")]
		public global::Android.Views.View MarginView {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("marginView.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("marginView.Landroid/view/View;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("myVideosImageviewIconAudioDescription")]
		public global::Android.Widget.ImageView MyVideosImageviewIconAudioDescription {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("myVideosImageviewIconAudioDescription.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("myVideosImageviewIconAudioDescription.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("myVideosImageviewIconClosedCaption")]
		public global::Android.Widget.ImageView MyVideosImageviewIconClosedCaption {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("myVideosImageviewIconClosedCaption.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("myVideosImageviewIconClosedCaption.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Descriptor is android.widget.ProgressBar; a field of any other Java type would not match
		/// this key.
		/// </summary>
		[global::Android.Runtime.Register ("progressBarContinueWatchingItem")]
		public global::Android.Widget.ProgressBar ProgressBarContinueWatchingItem {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ProgressBar> (_members.InstanceFields.GetObjectValue ("progressBarContinueWatchingItem.Landroid/widget/ProgressBar;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("progressBarContinueWatchingItem.Landroid/widget/ProgressBar;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Another plain View field, read and written the same way as MarginView.
		/// </summary>
		[global::Android.Runtime.Register ("spacerIcons")]
		public global::Android.Views.View SpacerIcons {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("spacerIcons.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("spacerIcons.Landroid/view/View;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// TextView fields for the row's description and title; reads return a fresh wrapper lookup
		/// each time rather than a cached managed object.
		/// </summary>
		[global::Android.Runtime.Register ("textviewContinueWatchingItemDescription")]
		public global::Android.Widget.TextView TextviewContinueWatchingItemDescription {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewContinueWatchingItemDescription.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewContinueWatchingItemDescription.Landroid/widget/TextView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("textviewContinueWatchingItemTitle")]
		public global::Android.Widget.TextView TextviewContinueWatchingItemTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewContinueWatchingItemTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewContinueWatchingItemTitle.Landroid/widget/TextView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// This field holds another binding object, not a view, so the getter wraps it as
		/// ComponentOverlayNotPlayableBinding and the setter expects one; its own child views are
		/// reached through that binding.
		/// </summary>
		[global::Android.Runtime.Register ("viewOverlayNotPlayable")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentOverlayNotPlayableBinding ViewOverlayNotPlayable {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentOverlayNotPlayableBinding> (_members.InstanceFields.GetObjectValue ("viewOverlayNotPlayable.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("viewOverlayNotPlayable.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// One static table shared by every property and method of this class; it is built from the
		/// JNI class name and this managed type, and all field and method keys above are resolved
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosContinueWatchingItemBinding", typeof (ListItemMyVideosContinueWatchingItemBinding));
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member type is not statically referenced with .NET native code gen.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared table to the Java.Lang.Object base so base-class calls resolve
			// against this class's members.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member type is not statically referenced with .NET native code gen.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this class's Java class handle to the base, the same value class_ref
			// returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member type is not statically referenced with .NET native code gen.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type that _members was created with, paired with ThresholdClass
			// above.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor; it wraps an existing Java reference, with transfer saying whether
		/// the base takes over, copies or leaves the handle. Managed code gets instances through
		/// Bind or Inflate, which reach this constructor via GetObject.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072", Justification = "Designed to be called by Android runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Designed to be called by Android runtime.")]
		internal ListItemMyVideosContinueWatchingItemBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Java method is declared to return a ConstraintLayout, but the property exposes it as
		/// View; cast it to use layout-specific members.
		/// </summary>
		public unsafe global::Android.Views.View Root {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemMyVideosContinueWatchingItemBinding']/method[@name='getRoot' and count(parameter)=0]"
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				// Invoked through the abstract-method path with a null argument pointer because
				// getRoot takes no parameters; the local reference it returns is owned and freed
				// by GetObject.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemMyVideosContinueWatchingItemBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosContinueWatchingItemBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemMyVideosContinueWatchingItemBinding? Bind (global::Android.Views.View rootView)
		{
			// Lookup key of the Java static method: its name, a dot, then its exact JNI signature;
			// the key must match the Java declaration or the call fails at runtime.
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosContinueWatchingItemBinding;";
			try {
				// Stack buffer with one slot for the single argument; it lives only for this call,
				// so the native call must use it before the method returns.
				var __p0 = stackalloc JniArgumentValue[1];
				// A null rootView is passed as a null Java reference rather than throwing here, so
				// the Java bind method decides how to react.
				__p0 [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				// The static call returns a local reference to the new binding, or a zero handle
				// if Java returned null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __p0);
				// Wraps the result and frees the local reference; a zero handle becomes null,
				// which is why the return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemMyVideosContinueWatchingItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed rootView reachable until the native call has finished, because
				// only its raw handle was passed and the peer must not be collected while Java
				// still uses it.
				GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemMyVideosContinueWatchingItemBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosContinueWatchingItemBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemMyVideosContinueWatchingItemBinding? Inflate (global::Android.Views.LayoutInflater inflater)
		{
			// Key for the one-argument inflate, which takes only the inflater and no parent.
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosContinueWatchingItemBinding;";
			try {
				var __p0 = stackalloc JniArgumentValue[1];
				// The inflater handle is unwrapped the same way as rootView in Bind; null becomes
				// a null Java reference.
				__p0 [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __p0);
				// Ownership of the returned local reference passes to GetObject, as in Bind.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemMyVideosContinueWatchingItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the inflater alive across the call for the same reason rootView is kept
				// alive in Bind.
				GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemMyVideosContinueWatchingItemBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosContinueWatchingItemBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemMyVideosContinueWatchingItemBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			// Key for the three-argument inflate; its descriptor ends in Z, the JNI boolean,
			// matching attachToParent.
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosContinueWatchingItemBinding;";
			try {
				// Three slots, filled in the Java parameter order: inflater, parent,
				// attachToParent.
				var __p0 = stackalloc JniArgumentValue[3];
				__p0 [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// A null parent is passed as a null Java reference; how Java handles a null parent
				// together with attachToParent is decided on the Java side.
				__p0 [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// The bool goes straight into the slot as a JNI boolean; it holds no handle, so it
				// needs no keep-alive below.
				__p0 [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __p0);
				// Same wrapping as the other factories: a zero handle gives null, otherwise a
				// binding peer that owns the reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemMyVideosContinueWatchingItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both reference arguments are kept reachable until the call returns, since only
				// their raw handles sit in the stack buffer.
				GC.KeepAlive (inflater);
				GC.KeepAlive (parent);
			}
		}

	}
}
