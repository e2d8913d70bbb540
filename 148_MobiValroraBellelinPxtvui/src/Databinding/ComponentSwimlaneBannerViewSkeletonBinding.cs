/*
 * Gives C# access to a Java view-binding object: three view fields, its root view, and static
 * factories that bind an existing view or inflate a new one. Every member goes through the shared
 * static _members table, which resolves the Java class named in the register attribute and finds
 * fields and methods by name and JNI signature. The factories call static Java methods and wrap
 * the returned local reference in an instance through the internal handle constructor. Get an
 * instance that way first, then read or replace fields and the root on that live Java object.
 */
using System;
using Android.Runtime;
using Android.Views;
using AndroidX.ViewBinding;
using Android.Views.InputMethods;
using Google.Android.Material.Textfield;
using Google.Android.Material.Button;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	/// <summary>
	/// DoNotGenerateAcw tells the build not to emit a Java callable wrapper, because the Java class
	/// at this path must already exist; the path must stay identical to the one given to _members.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlaneBannerViewSkeletonBinding", DoNotGenerateAcw = true)]
	public sealed class ComponentSwimlaneBannerViewSkeletonBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {

		[global::Android.Runtime.RegisterAttribute ("textviewIcons")]
		public global::Android.Views.View TextviewIcons {
			// The field is looked up by its "name.signature" key, and the signature must match the
			// Java field's declared type, android.view.View here, or the lookup fails at run time.
			// TransferLocalRef hands the returned local reference to the wrapper, so it must not
			// be deleted here.
			get { return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("textviewIcons.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// ToLocalJniHandle makes a new local reference for the value. The finally block
				// deletes it even when SetValue throws, so repeated writes do not fill the JNI
				// local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewIcons.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("textviewMeta")]
		public global::Android.Views.View TextviewMeta {
			get { return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("textviewMeta.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewMeta.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("textviewTitle")]
		public global::Android.Views.View TextviewTitle {
			get { return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("textviewTitle.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewTitle.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Per-class cache of the Java class reference and of resolved field and method IDs. The
		/// Java path and the typeof argument must both name this class, since every accessor,
		/// class_ref and the Threshold properties read through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlaneBannerViewSkeletonBinding", typeof (ComponentSwimlaneBannerViewSkeletonBinding));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the Java.Lang.Object base the class handle and
			// managed type that _members resolved for this class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it wraps an existing Java instance, as GetObject does in
		/// Bind and Inflate; transfer states whether this object takes over the reference in
		/// javaReference.
		/// </summary>
		internal ComponentSwimlaneBannerViewSkeletonBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::Android.Views.View Root {
			[global::Android.Runtime.RegisterAttribute ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				// The descriptor names ConstraintLayout as the Java return type, so it must match
				// the Java getRoot declaration exactly even though the property is typed as View.
				// InvokeAbstractObjectMethod dispatches virtually on this instance with no
				// arguments.
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlaneBannerViewSkeletonBinding;", "")]
		public static unsafe ComponentSwimlaneBannerViewSkeletonBinding Bind (global::Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlaneBannerViewSkeletonBinding;";
			try {
				// One JNI argument slot on the stack. A null rootView is sent as a zero handle,
				// which is Java null, and the Java side decides what follows.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ComponentSwimlaneBannerViewSkeletonBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView reachable until the Java call has returned, so its managed peer
				// cannot be collected while Java still holds the raw handle taken from it.
				global::System.GC.KeepAlive (rootView);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlaneBannerViewSkeletonBinding;", "")]
		public static unsafe ComponentSwimlaneBannerViewSkeletonBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlaneBannerViewSkeletonBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ComponentSwimlaneBannerViewSkeletonBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlaneBannerViewSkeletonBinding;", "")]
		public static unsafe ComponentSwimlaneBannerViewSkeletonBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlaneBannerViewSkeletonBinding;";
			try {
				// Three slots in Java parameter order: the inflater, then the parent, then
				// attachToParent as a JNI boolean. Null references become zero handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ComponentSwimlaneBannerViewSkeletonBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both reference arguments stay reachable until InvokeObjectMethod returns. The
				// bool needs no such step because it is passed by value.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}
	}
}
