/*
 * Wraps a Java view-binding object so managed code can reach its single animation view and root
 * view, and can create instances from an existing View or a LayoutInflater. Every member goes
 * through the shared static _members table, which resolves the Java class, fields and methods by
 * name plus JNI signature. Bind and both Inflate overloads call Java static methods, then wrap the
 * returned local reference in a managed peer of this type. The ProgressBar property reads or
 * writes the Java field on each access, so nothing is cached on the managed side.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.CodeDom.Compiler;
using AndroidX.ViewBinding;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentLoadingIndicatorBinding']"
	[Register ("mobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding", DoNotGenerateAcw=true)]
	public sealed class ComponentLoadingIndicatorBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentLoadingIndicatorBinding']/field[@name='progressBar']"
		[Register ("progressBar")]
		public global::Com.Airbnb.Lottie.LottieAnimationView ProgressBar {
			get {
				// Each get reads the Java field afresh by name and type descriptor.
				// TransferLocalRef hands the returned local reference to the wrapper so it is
				// released once wrapped, and a Java null comes back as a null wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Lottie.LottieAnimationView> (_members.InstanceFields.GetObjectValue ("progressBar.Lcom/airbnb/lottie/LottieAnimationView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value gets its own local reference for the duration of the assignment.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("progressBar.Lcom/airbnb/lottie/LottieAnimationView;", this, new JniObjectReference (__v));
				} finally {
					// Runs even if SetValue throws, so every set releases the local reference it
					// created.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Handle of the Java class that _members resolved. ThresholdClass returns the same
				// handle.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Hands the shared member table to the Java.Lang.Object base, so base-class calls
				// resolve against this Java class.
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get {
				// Paired with ThresholdType, so the base class sees both the Java class handle and
				// the managed type tied to this binding.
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
		/// Used when an existing Java instance is wrapped, as GetObject does for Bind and Inflate
		/// results. The transfer argument states whether the wrapper takes over the given
		/// reference.
		/// </summary>
		internal ComponentLoadingIndicatorBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentLoadingIndicatorBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// The registered signature returns a LottieAnimationView, so the Java root is the
			// animation view itself. The property stays typed as View, as IViewBinding.Root is.
			[Register ("getRoot", "()Lcom/airbnb/lottie/LottieAnimationView;", "")]
			get {
				const string __id = "getRoot.()Lcom/airbnb/lottie/LottieAnimationView;";
				// Dispatched as a virtual Java call. The id must match the Java method name and
				// signature exactly, or the lookup fails.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Created once when the type initializes. The class name here must match the Java class,
		/// because every lookup in this type depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding", typeof (ComponentLoadingIndicatorBinding));

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentLoadingIndicatorBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding? Bind (global::Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;";
			try {
				// One stack slot per Java parameter, alive only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is passed as a zero handle, which Java receives as null. The cast
				// only exposes the Handle property.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A zero result handle yields null, which is why the return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the view's managed wrapper reachable until the Java call returns, so its
				// handle cannot be released mid-call.
				GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentLoadingIndicatorBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding? Inflate (global::Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null inflater is passed as Java null, the same as in Bind.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentLoadingIndicatorBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;";
			try {
				// The three slots follow the Java parameter order: inflater, parent, then the
				// attach flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// Parent is declared nullable, and null goes across as a zero handle.
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
				// Both wrappers are kept alive past the call. The bool needs no guard because it
				// is passed by value.
				GC.KeepAlive (parent);
			}
		}
	}
}
