/*
 * Wraps a Java view-binding object with five fields: two FrameLayout containers, a LinearLayout, a
 * ProgressBar, and a nested binding object of type VelreviaControllerMediaControlsEnrichedBinding.
 * Each field property goes to Java through the static _members table by name and JNI descriptor,
 * wrapping what it reads and writing the fields as temporary local references. Root calls getRoot,
 * whose Java return type here is View itself. Unlike the other bindings, the only Inflate shown
 * takes a parent but no attach flag. Bind wraps an existing view tree instead of inflating one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaViewControllerBinding']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/databinding/VelreviaViewControllerBinding", DoNotGenerateAcw=true)]
	public sealed partial class VelreviaViewControllerBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaViewControllerBinding']/field[@name='globalControlsContainer']"
		[Register ("globalControlsContainer")]
		public global::Android.Widget.FrameLayout GlobalControlsContainer {
			get {
				// Reads the Java field "globalControlsContainer". GetObject takes over the
				// returned local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (_members.InstanceFields.GetObjectValue ("globalControlsContainer.Landroid/widget/FrameLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the managed value into a local JNI reference, because SetValue stores a
				// raw reference.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("globalControlsContainer.Landroid/widget/FrameLayout;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					// Always freed, even if SetValue throws, so local references do not build up.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaViewControllerBinding']/field[@name='velreviaMediaControls']"
		[Register ("velreviaMediaControls")]
		public global::Com.Syrelor.Velrevia.Databinding.VelreviaControllerMediaControlsEnrichedBinding VelreviaMediaControls {
			get {
				// This field holds another binding object rather than a view, so the getter wraps
				// it as VelreviaControllerMediaControlsEnrichedBinding; its own properties then
				// reach the views it holds.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaControllerMediaControlsEnrichedBinding> (_members.InstanceFields.GetObjectValue ("velreviaMediaControls.Lcom/syrelor/velrevia/databinding/VelreviaControllerMediaControlsEnrichedBinding;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The descriptor names the nested binding's Java class, so the value stored
					// must be an instance of that class.
					_members.InstanceFields.SetValue ("velreviaMediaControls.Lcom/syrelor/velrevia/databinding/VelreviaControllerMediaControlsEnrichedBinding;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaViewControllerBinding']/field[@name='playbackErrorView']"
		[Register ("playbackErrorView")]
		public global::Android.Widget.LinearLayout PlaybackErrorView {
			get {
				// Reads "playbackErrorView" as a LinearLayout, following the same ownership rules
				// as the other getters.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (_members.InstanceFields.GetObjectValue ("playbackErrorView.Landroid/widget/LinearLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("playbackErrorView.Landroid/widget/LinearLayout;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaViewControllerBinding']/field[@name='progress']"
		[Register ("progress")]
		public global::Android.Widget.ProgressBar Progress {
			get {
				// Reads the "progress" field. The name matches the Java field exactly and does not
				// have to match the managed property name.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ProgressBar> (_members.InstanceFields.GetObjectValue ("progress.Landroid/widget/ProgressBar;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// Writes follow the usual order: create a local reference, store it in the field,
				// then release it in finally.
				try {
					_members.InstanceFields.SetValue ("progress.Landroid/widget/ProgressBar;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaViewControllerBinding']/field[@name='toggleControlsContainer']"
		[Register ("toggleControlsContainer")]
		public global::Android.Widget.FrameLayout ToggleControlsContainer {
			get {
				// Reads "toggleControlsContainer", a second FrameLayout field that is separate
				// from globalControlsContainer.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (_members.InstanceFields.GetObjectValue ("toggleControlsContainer.Landroid/widget/FrameLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("toggleControlsContainer.Landroid/widget/FrameLayout;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		/// <summary>
		/// The JNI class handle from _members, hiding the base class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base class resolves members through this same static table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class reported to the base class; it has to agree with ThresholdType below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type reported to the base class, taken from _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java instance, with transfer stating who owns
		/// javaReference.
		/// </summary>
		internal VelreviaViewControllerBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Android.Views.View Root {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaViewControllerBinding']/method[@name='getRoot' and count(parameter)=0]"
			[Register ("getRoot", "()Landroid/view/View;", "")]
			get {
				// In this binding, Java declares the root's type as View, so no cast is needed to
				// use it as a View.
				const string __id = "getRoot.()Landroid/view/View;";
				// A virtual call to getRoot with no arguments; the result is wrapped and takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaViewControllerBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaViewControllerBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaViewControllerBinding? Bind (global::Android.Views.View rootView)
		{
			try {
				var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null rootView goes to Java as IntPtr.Zero, and any other value as its handle.
				__a [0] = new global::Java.Interop.JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaViewControllerBinding;", __a);
				// Wraps the Java binding that comes back; the nullable return type covers a null
				// result.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaViewControllerBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView reachable until Java no longer needs its handle.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaViewControllerBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lcom/syrelor/velrevia/databinding/VelreviaViewControllerBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaViewControllerBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent)
		{
			try {
				// Two slots, inflater then parent, in the order of the JNI signature. This
				// overload has no boolean slot.
				var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// parent is nullable and is passed as IntPtr.Zero when absent.
				__a [1] = new global::Java.Interop.JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lcom/syrelor/velrevia/databinding/VelreviaViewControllerBinding;", __a);
				// Takes over the returned local reference and wraps the binding.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaViewControllerBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
				// Both argument wrappers stay alive through the JNI call.
				global::System.GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// The static table behind every member of this class. It pairs the Java class name, which
		/// must match the Register attribute, with this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/databinding/VelreviaViewControllerBinding", typeof (VelreviaViewControllerBinding));
	}
}
