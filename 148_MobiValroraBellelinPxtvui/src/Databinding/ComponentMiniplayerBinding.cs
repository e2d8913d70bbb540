/*
 * Gives managed code access to the views held by a Java view-binding object for a mini player
 * layout, and to the static Java methods that produce such objects. Each view property reads or
 * writes its Java field on every access through the shared static _members table, so no view is
 * cached on the managed side. _members resolves fields and methods by name plus JNI signature.
 * Bind and the single Inflate overload call Java static methods and wrap the returned local
 * reference in a managed peer. This type offers only a two-argument Inflate, with no attach flag.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentMiniplayerBinding']"
	[Register ("mobi/valrora/bellelin/pxtvui/databinding/ComponentMiniplayerBinding", DoNotGenerateAcw=true)]
	public sealed class ComponentMiniplayerBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentMiniplayerBinding']/field[@name='buttonMiniplayerClose']"
		[Register ("buttonMiniplayerClose")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ButtonMiniplayerClose {
			get {
				// The string pairs the Java field name with its type descriptor. Both must match
				// the Java class or the lookup fails, and the generic type passed to GetObject
				// must agree with the descriptor.
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("buttonMiniplayerClose.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value gets a local reference of its own for the assignment, and a null value
				// becomes a zero handle.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("buttonMiniplayerClose.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (__v));
				} finally {
					// Freed in finally, so a throwing SetValue still releases the reference.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentMiniplayerBinding']/field[@name='buttonMiniplayerOpen']"
		[Register ("buttonMiniplayerOpen")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ButtonMiniplayerOpen {
			get {
				// Read through JNI on each access, so a view assigned to the field from the Java
				// side shows up on the next read.
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("buttonMiniplayerOpen.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("buttonMiniplayerOpen.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (__v));
				} finally {
					// Without this release, each assignment would leave one local reference
					// behind.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentMiniplayerBinding']/field[@name='buttonMiniplayerPause']"
		[Register ("buttonMiniplayerPause")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ButtonMiniplayerPause {
			get {
				// TransferLocalRef lets the wrapper release the field's local reference, so the
				// getter holds no reference once it returns.
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("buttonMiniplayerPause.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("buttonMiniplayerPause.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentMiniplayerBinding']/field[@name='buttonMiniplayerPlay']"
		[Register ("buttonMiniplayerPlay")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ButtonMiniplayerPlay {
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("buttonMiniplayerPlay.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					// Only the Java field changes. The view already in the layout hierarchy is
					// neither moved nor removed by this assignment.
					_members.InstanceFields.SetValue ("buttonMiniplayerPlay.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentMiniplayerBinding']/field[@name='miniplayerDevice']"
		[Register ("miniplayerDevice")]
		public global::Android.Widget.TextView MiniplayerDevice {
			get {
				// The descriptor names android/widget/TextView, so the field is wrapped as a
				// platform TextView rather than an AppCompat type.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("miniplayerDevice.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("miniplayerDevice.Landroid/widget/TextView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentMiniplayerBinding']/field[@name='miniplayerTitle']"
		[Register ("miniplayerTitle")]
		public global::Android.Widget.TextView MiniplayerTitle {
			get {
				// A Java null in this field comes back as null, even though the property type is
				// not marked nullable.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("miniplayerTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("miniplayerTitle.Landroid/widget/TextView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentMiniplayerBinding']/field[@name='playPauseBarrier']"
		[Register ("playPauseBarrier")]
		public global::AndroidX.ConstraintLayout.Widget.Barrier PlayPauseBarrier {
			get {
				// The Barrier descriptor names the AndroidX ConstraintLayout class, so the managed
				// type must be that library's Barrier for the wrap to succeed.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Barrier> (_members.InstanceFields.GetObjectValue ("playPauseBarrier.Landroidx/constraintlayout/widget/Barrier;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("playPauseBarrier.Landroidx/constraintlayout/widget/Barrier;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentMiniplayerBinding']/field[@name='progressBarMiniplayer']"
		[Register ("progressBarMiniplayer")]
		public global::Android.Widget.ProgressBar ProgressBarMiniplayer {
			get {
				// Wrapped as the platform ProgressBar named in the descriptor.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ProgressBar> (_members.InstanceFields.GetObjectValue ("progressBarMiniplayer.Landroid/widget/ProgressBar;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("progressBarMiniplayer.Landroid/widget/ProgressBar;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Same class handle as ThresholdClass, taken from _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Lets the Java.Lang.Object base resolve members through this type's table rather
				// than its own.
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get {
				// Together with ThresholdType, this gives the base class the Java class handle and
				// the managed type of this binding.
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
		/// Reached when GetObject wraps a Java instance returned by Bind or Inflate. The transfer
		/// argument says whether the wrapper takes over the reference.
		/// </summary>
		internal ComponentMiniplayerBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentMiniplayerBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// Here the Java getRoot signature returns a plain View, so no narrower Java type is
			// involved.
			[Register ("getRoot", "()Landroid/view/View;", "")]
			get {
				const string __id = "getRoot.()Landroid/view/View;";
				// Dispatched as a virtual Java call keyed by the id above. A name or signature
				// mismatch makes the lookup fail.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Built once at type initialization. Every field and method id string in this type is
		/// resolved against the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentMiniplayerBinding", typeof (ComponentMiniplayerBinding));

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentMiniplayerBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentMiniplayerBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentMiniplayerBinding? Bind (global::Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentMiniplayerBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is sent as Java null. The cast to Java.Lang.Object only reaches
				// the Handle property.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is nullable because a zero handle from Java wraps to null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentMiniplayerBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView's managed wrapper alive until the Java call has returned, so its
				// handle stays valid during the call.
				GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentMiniplayerBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentMiniplayerBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentMiniplayerBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentMiniplayerBinding;";
			try {
				// Two slots, in Java parameter order: inflater, then parent.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// Parent is declared non-nullable, yet a null still passes through as a zero
				// handle rather than throwing here.
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentMiniplayerBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
				// Both wrappers stay reachable until the static call has finished.
				GC.KeepAlive (parent);
			}
		}
	}
}
