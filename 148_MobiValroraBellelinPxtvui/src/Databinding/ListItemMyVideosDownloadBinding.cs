/*
 * Makes a Java view-binding object usable from C# through JNI, so managed code can reach the child
 * views it holds and can create instances of it. Each view property reads or writes a Java
 * instance field, looked up by name and JNI type descriptor through the shared static _members
 * table. Root calls the Java getRoot method through that same table. Bind and the two Inflate
 * overloads call the matching Java static methods and wrap the returned reference in a managed
 * peer. The internal handle constructor is what that wrapping uses. No managed state is kept apart
 * from _members, so every value read here lives in the Java object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is emitted for this type, so the named
	/// Java class must already exist in the app with exactly this package path, or _members cannot
	/// resolve it at runtime.
	/// </summary>
	[Register ("mobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosDownloadBinding", DoNotGenerateAcw=true)]
	public sealed class ListItemMyVideosDownloadBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {

		/// <summary>
		/// This is the pattern every view property here follows. The getter reads the Java field,
		/// and the setter writes a new reference into it, so the managed property is only a view
		/// onto Java state.
		/// </summary>
		[Register ("imageviewDownloadThumbnail")]
		public global::Android.Widget.ImageView ImageviewDownloadThumbnail {
			[Register ("imageviewDownloadThumbnail", "()Landroid/widget/ImageView;", "")] get {
				// The key passed to GetObjectValue is "fieldName.descriptor". It must match the
				// Java field's name and type exactly, or the field lookup fails at runtime.
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// releases it, so nothing leaks here on repeated reads.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewDownloadThumbnail.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("imageviewDownloadThumbnail", "(Landroid/widget/ImageView;)V", "")] set {
				// This creates a JNI local reference for the managed view so that it can be handed
				// to SetValue. The Java field then keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The descriptor in the key must be the same one the getter uses, so that both
					// accessors address the same Java field.
					_members.InstanceFields.SetValue ("imageviewDownloadThumbnail.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					// The local reference is deleted in finally, even if SetValue throws. Repeated
					// sets therefore do not pile up local references, which the JNI
					// local-reference table limits.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The descriptor types this field as a plain android.view.View, so the property returns a
		/// View wrapper rather than an ImageView.
		/// </summary>
		[Register ("imageviewDownloadThumbnailBackgroundOverlay")]
		public global::Android.Views.View ImageviewDownloadThumbnailBackgroundOverlay {
			[Register ("imageviewDownloadThumbnailBackgroundOverlay", "()Landroid/view/View;", "")] get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("imageviewDownloadThumbnailBackgroundOverlay.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("imageviewDownloadThumbnailBackgroundOverlay", "(Landroid/view/View;)V", "")] set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewDownloadThumbnailBackgroundOverlay.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("imageviewIconAge")]
		public global::Android.Widget.ImageView ImageviewIconAge {
			[Register ("imageviewIconAge", "()Landroid/widget/ImageView;", "")] get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAge.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("imageviewIconAge", "(Landroid/widget/ImageView;)V", "")] set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconAge.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("imageviewIconAudioDescription")]
		public global::Android.Widget.ImageView ImageviewIconAudioDescription {
			[Register ("imageviewIconAudioDescription", "()Landroid/widget/ImageView;", "")] get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAudioDescription.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("imageviewIconAudioDescription", "(Landroid/widget/ImageView;)V", "")] set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconAudioDescription.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("imageviewIconClosedCaption")]
		public global::Android.Widget.ImageView ImageviewIconClosedCaption {
			[Register ("imageviewIconClosedCaption", "()Landroid/widget/ImageView;", "")] get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconClosedCaption.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("imageviewIconClosedCaption", "(Landroid/widget/ImageView;)V", "")] set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconClosedCaption.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("imageviewIconDownloadState")]
		public global::Android.Widget.ImageView ImageviewIconDownloadState {
			[Register ("imageviewIconDownloadState", "()Landroid/widget/ImageView;", "")] get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconDownloadState.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("imageviewIconDownloadState", "(Landroid/widget/ImageView;)V", "")] set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconDownloadState.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("imageviewIconLocked")]
		public global::Android.Widget.ImageView ImageviewIconLocked {
			[Register ("imageviewIconLocked", "()Landroid/widget/ImageView;", "")] get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconLocked.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("imageviewIconLocked", "(Landroid/widget/ImageView;)V", "")] set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconLocked.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This field is read and written the same way as the ImageView fields, but with a View
		/// descriptor.
		/// </summary>
		[Register ("marginView")]
		public global::Android.Views.View MarginView {
			[Register ("marginView", "()Landroid/view/View;", "")] get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("marginView.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("marginView", "(Landroid/view/View;)V", "")] set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("marginView.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("spacerIcons")]
		public global::Android.Views.View SpacerIcons {
			[Register ("spacerIcons", "()Landroid/view/View;", "")] get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("spacerIcons.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("spacerIcons", "(Landroid/view/View;)V", "")] set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("spacerIcons.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The TextView fields use the Landroid/widget/TextView; descriptor. If the Java field's
		/// declared type changed, this key would no longer match it.
		/// </summary>
		[Register ("textviewDownloadDescription")]
		public global::Android.Widget.TextView TextviewDownloadDescription {
			[Register ("textviewDownloadDescription", "()Landroid/widget/TextView;", "")] get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewDownloadDescription.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("textviewDownloadDescription", "(Landroid/widget/TextView;)V", "")] set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewDownloadDescription.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("textviewDownloadTitle")]
		public global::Android.Widget.TextView TextviewDownloadTitle {
			[Register ("textviewDownloadTitle", "()Landroid/widget/TextView;", "")] get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewDownloadTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("textviewDownloadTitle", "(Landroid/widget/TextView;)V", "")] set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewDownloadTitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("textviewThumbnailLabel")]
		public global::Android.Widget.TextView TextviewThumbnailLabel {
			[Register ("textviewThumbnailLabel", "()Landroid/widget/TextView;", "")] get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewThumbnailLabel.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("textviewThumbnailLabel", "(Landroid/widget/TextView;)V", "")] set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewThumbnailLabel.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This one static table is shared by all instances. It resolves the Java class by its JNI
		/// name and caches the field and method IDs that are looked up through the string keys
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosDownloadBinding", typeof (ListItemMyVideosDownloadBinding));

		/// <summary>
		/// Gives the raw JNI class handle for internal callers. It comes from the same peer type
		/// that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// GetObject calls this when it wraps a raw Java reference, for example the results in Bind
		/// and Inflate. The transfer argument decides whether the handle is taken over, and the
		/// base class does all the work.
		/// </summary>
		internal ListItemMyVideosDownloadBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Root has no setter, because the value comes from calling a Java method rather than from
		/// a field.
		/// </summary>
		public unsafe global::Android.Views.View Root {
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")] get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				// The Java signature returns a ConstraintLayout, but the result is wrapped as a
				// View. Callers that need layout-specific members must cast it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This calls the Java static bind method on an already-inflated view and wraps the binding
		/// object it returns.
		/// </summary>
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosDownloadBinding;", "")]
		public static unsafe ListItemMyVideosDownloadBinding Bind (global::Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosDownloadBinding;";
			try {
				// The argument block lives on the stack for this call only, which is why the
				// method is marked unsafe. It holds exactly one slot because bind takes one
				// parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is passed as a null JNI reference, IntPtr.Zero. Any other value
				// passes the handle of its Java peer.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The new local reference is taken over by the managed wrapper. GetObject may
				// return an existing peer if one already wraps that Java object.
				return global::Java.Lang.Object.GetObject<ListItemMyVideosDownloadBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps rootView reachable until the Java call has returned. Without it,
				// the garbage collector could finalize the peer while its handle is still in use
				// in __args.
				global::System.GC.KeepAlive (rootView);
			}
		}

		/// <summary>
		/// This one-argument overload passes only the inflater to the Java static inflate method
		/// and wraps the binding object it returns.
		/// </summary>
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosDownloadBinding;", "")]
		public static unsafe ListItemMyVideosDownloadBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosDownloadBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ListItemMyVideosDownloadBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		/// <summary>
		/// This overload passes parent and attachToParent on to Java unchanged. What they do is
		/// decided by the Java inflate method.
		/// </summary>
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosDownloadBinding;", "")]
		public static unsafe ListItemMyVideosDownloadBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosDownloadBinding;";
			try {
				// There are three slots, in the order of the Java signature: inflater, parent,
				// then the boolean flag. If the order changed, it would no longer match the
				// descriptor in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// The bool is marshalled as a JNI boolean, matching the Z in the signature.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ListItemMyVideosDownloadBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both reference arguments are kept alive until the call finishes, because both of
				// their handles were placed in __args. attachToParent is a value, so it needs no
				// such guard.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}
	}
}
