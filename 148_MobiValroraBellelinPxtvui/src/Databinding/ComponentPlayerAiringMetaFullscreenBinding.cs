/*
 * Wraps the Java binding object for a fullscreen variant of the airing-metadata layout so C# code
 * can reach it. Bind wraps an existing view tree and Inflate builds a new one;
 * AiringMetaScrollviewContent then reads or writes the single view field the Java object holds.
 * Every JNI lookup goes through the static _members table by Java member name plus signature, so
 * those strings must match the Java class exactly. Unlike the non-fullscreen binding, its getRoot
 * is declared to return a plain View, and its Inflate takes no attach flag.
 */
#pragma warning disable 1591

using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerAiringMetaFullscreenBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerAiringMetaFullscreenBinding", DoNotGenerateAcw=true)]
	public sealed class ComponentPlayerAiringMetaFullscreenBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
	{

		/// <summary>
		/// Handle of the Java class object, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same class handle as class_ref; paired with ThresholdType, it names the Java class and
		/// managed type this wrapper binds.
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
		/// Wraps an existing Java reference; GetObject reaches this wrapper type through it when
		/// Bind or Inflate return, with transfer saying who owns the reference.
		/// </summary>
		internal ComponentPlayerAiringMetaFullscreenBinding (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once per type from the Java class name; every property and method here looks up
		/// JNI members through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerAiringMetaFullscreenBinding", typeof (ComponentPlayerAiringMetaFullscreenBinding));

		// Field.Set:androidx.constraintlayout.widget.ConstraintLayout airingMetaScrollviewContent
		[global::Android.Runtime.Register ("airingMetaScrollviewContent")]
		public global::AndroidX.ConstraintLayout.Widget.ConstraintLayout AiringMetaScrollviewContent {
			// The only field exposed. The local reference from GetObjectValue is owned by the
			// returned wrapper, and a null field yields a null result.
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (_members.InstanceFields.GetObjectValue ("airingMetaScrollviewContent.Landroidx/constraintlayout/widget/ConstraintLayout;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value becomes a zero handle, which stores null in the Java field.
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("airingMetaScrollviewContent.Landroidx/constraintlayout/widget/ConstraintLayout;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					// Deleting in finally releases the local reference even when SetValue throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerAiringMetaFullscreenBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			[global::Android.Runtime.Register ("getRoot", "()Landroid/view/View;", "")]
			get {
				// The signature here returns android.view.View directly, so the lookup string
				// differs from the non-fullscreen binding's ConstraintLayout form and cannot be
				// copied between them.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRoot.()Landroid/view/View;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerAiringMetaFullscreenBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerAiringMetaFullscreenBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerAiringMetaFullscreenBinding Bind (global::Android.Views.View rootView)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null rootView is sent to Java as a null reference rather than rejected in C#.
				__args [0] = new global::Java.Interop.JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerAiringMetaFullscreenBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerAiringMetaFullscreenBinding> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the rootView wrapper alive until the JNI call finishes so its handle stays
				// valid.
				GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerAiringMetaFullscreenBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerAiringMetaFullscreenBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerAiringMetaFullscreenBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent)
		{
			try {
				// Two argument slots for inflater and parent; this overload has no attach flag,
				// unlike the three-argument Inflate on the other binding.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// A null parent is passed through as a Java null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerAiringMetaFullscreenBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerAiringMetaFullscreenBinding> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers stay reachable until the static call has returned.
				GC.KeepAlive (inflater);
				GC.KeepAlive (parent);
			}
		}

	}
}
