/*
 * Gives C# typed access to a Java view-binding object with three fields (a button, a RecyclerView
 * and a TextView), its root view, and static bind and inflate factories. All members resolve
 * through the shared static _members table by name and JNI signature. Results are wrapped with
 * TransferLocalRef, and factory results become instances through the internal handle constructor.
 * Get an instance from Bind or Inflate before using the field properties or Root.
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
	/// No Java callable wrapper is built for this class, so the Java class at this path must exist
	/// and must match the _members path.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlaneViewBinding", DoNotGenerateAcw = true)]
	public sealed class ComponentSwimlaneViewBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {

		[global::Android.Runtime.RegisterAttribute ("buttonSwimlaneViewall")]
		public global::AndroidX.AppCompat.Widget.AppCompatButton ButtonSwimlaneViewall {
			// The signature names AppCompatButton, matching the generic type. The wrapper takes
			// over the local reference returned by GetObjectValue.
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatButton> (_members.InstanceFields.GetObjectValue ("buttonSwimlaneViewall.Landroidx/appcompat/widget/AppCompatButton;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// A temporary local reference carries the value into SetValue, and the finally
				// block deletes it even if the write throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("buttonSwimlaneViewall.Landroidx/appcompat/widget/AppCompatButton;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("recyclerviewSwimlane")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView RecyclerviewSwimlane {
			// The RecyclerView signature must match the Java field's declared type exactly, or the
			// field lookup fails at run time.
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (_members.InstanceFields.GetObjectValue ("recyclerviewSwimlane.Landroidx/recyclerview/widget/RecyclerView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recyclerviewSwimlane.Landroidx/recyclerview/widget/RecyclerView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("textviewSwimlaneTitle")]
		public global::Android.Widget.TextView TextviewSwimlaneTitle {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewSwimlaneTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewSwimlaneTitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Single cache of the Java class and its member IDs. Every property, the factories and the
		/// Threshold overrides depend on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlaneViewBinding", typeof (ComponentSwimlaneViewBinding));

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when wrapping a Java instance, as GetObject does in Bind and
		/// Inflate; transfer sets who owns javaReference.
		/// </summary>
		internal ComponentSwimlaneViewBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::Android.Views.View Root {
			[global::Android.Runtime.RegisterAttribute ("getRoot", "()Landroid/view/View;", "")]
			get {
				// getRoot returns android.view.View in this descriptor and is invoked virtually on
				// this instance with no arguments.
				const string __id = "getRoot.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlaneViewBinding;", "")]
		public static unsafe ComponentSwimlaneViewBinding Bind (global::Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlaneViewBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is sent as a zero handle, which is Java null, and the Java side
				// handles it.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ComponentSwimlaneViewBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView alive until Java returns, because only its raw handle was passed.
				global::System.GC.KeepAlive (rootView);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlaneViewBinding;", "")]
		public static unsafe ComponentSwimlaneViewBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlaneViewBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// The second slot carries the parent and there is no attach flag; a null parent
				// becomes a zero handle.
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ComponentSwimlaneViewBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay reachable until the static call has completed.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}
	}
}
