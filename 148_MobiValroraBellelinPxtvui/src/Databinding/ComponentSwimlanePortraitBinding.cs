/*
 * Gives C# typed access to a Java view-binding object: eleven view fields of several widget types,
 * the root view, and static bind and inflate factories. Each field property reads or writes the
 * Java field through the shared _members table, using the field name plus a JNI type signature.
 * Reads are wrapped with TransferLocalRef. Bind and Inflate call static Java methods and turn the
 * returned reference into an instance through the internal handle constructor. Inflate here takes
 * only an inflater and a parent, with no attach flag.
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
	/// DoNotGenerateAcw skips creating a Java callable wrapper, so the Java class at this path must
	/// already exist and must equal the name passed to _members.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlanePortraitBinding", DoNotGenerateAcw = true)]
	public sealed class ComponentSwimlanePortraitBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		#pragma warning disable 1591

		[global::Android.Runtime.RegisterAttribute ("imageviewIconAge")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ImageviewIconAge {
			// The generic argument and the class in the signature text must agree. GetObject wraps
			// the Java object as an AppCompatImageView, and a signature that differs from the Java
			// field's declared type makes the lookup fail.
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAge.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The value gets its own local reference for the duration of SetValue. The finally
				// block removes it whether or not the write succeeds, so it never outlives this
				// setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconAge.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("imageviewIconAudioDescription")]
		public global::Android.Widget.ImageView ImageviewIconAudioDescription {
			// This field and the next four use the android.widget.ImageView signature, so each
			// property must keep both the ImageView return type and that signature string in step
			// with the Java declaration.
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAudioDescription.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconAudioDescription.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("imageviewIconClosedCaption")]
		public global::Android.Widget.ImageView ImageviewIconClosedCaption {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconClosedCaption.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconClosedCaption.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("imageviewIconLocked")]
		public global::Android.Widget.ImageView ImageviewIconLocked {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconLocked.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconLocked.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("imageviewLogoGradientBg")]
		public global::Android.Widget.ImageView ImageviewLogoGradientBg {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewLogoGradientBg.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewLogoGradientBg.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("imageviewLogoSmall")]
		public global::Android.Widget.ImageView ImageviewLogoSmall {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewLogoSmall.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewLogoSmall.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("layoutChannelDescription")]
		public global::Android.Views.View LayoutChannelDescription {
			// This field is declared as a plain View, so callers get only the base type and must
			// cast for any layout-specific members.
			get { return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("layoutChannelDescription.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("layoutChannelDescription.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("progressBar")]
		public global::Android.Widget.ProgressBar ProgressBar {
			// The ProgressBar signature and generic type go together; changing the Java field's
			// type means editing both the getter and the setter key.
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ProgressBar> (_members.InstanceFields.GetObjectValue ("progressBar.Landroid/widget/ProgressBar;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("progressBar.Landroid/widget/ProgressBar;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("textviewSubtitle")]
		public global::Android.Widget.TextView TextviewSubtitle {
			// The three text fields share the android.widget.TextView signature. The returned
			// wrapper owns the local reference that GetObjectValue produced.
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewSubtitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewSubtitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("textviewSwimlaneMetadata")]
		public global::Android.Widget.TextView TextviewSwimlaneMetadata {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewSwimlaneMetadata.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewSwimlaneMetadata.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("textviewTitle")]
		public global::Android.Widget.TextView TextviewTitle {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewTitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One static lookup cache per class. Field IDs, method IDs and the class reference are
		/// resolved through it, so the Java path must match the register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlanePortraitBinding", typeof (ComponentSwimlanePortraitBinding));

		internal static IntPtr class_ref {
			// Returns the JNI class handle held by _members and creates no new reference.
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
			// Gives the Java.Lang.Object base the class handle, and through ThresholdType the
			// managed type, that _members resolved.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance, as GetObject does in Bind and
		/// Inflate; transfer says who owns javaReference.
		/// </summary>
		internal ComponentSwimlanePortraitBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::Android.Views.View Root {
			[global::Android.Runtime.RegisterAttribute ("getRoot", "()Landroid/view/View;", "")]
			get {
				// The descriptor's return type is android.view.View and must match the Java
				// getRoot signature; the call takes no arguments and dispatches virtually on this
				// instance.
				const string __id = "getRoot.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlanePortraitBinding;", "")]
		public static unsafe ComponentSwimlanePortraitBinding Bind (global::Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlanePortraitBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Single stack slot holding the root view's handle. Null becomes a zero handle,
				// which is Java null.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ComponentSwimlanePortraitBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds rootView alive until the static call returns, so its handle cannot be
				// released while Java is still reading it.
				global::System.GC.KeepAlive (rootView);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlanePortraitBinding;", "")]
		public static unsafe ComponentSwimlanePortraitBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent)
		{
			// The descriptor lists two parameters, an inflater and a parent, and no boolean. Any
			// attach behaviour is decided entirely on the Java side.
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentSwimlanePortraitBinding;";
			try {
				// Two slots in Java parameter order, inflater first and parent second. A null
				// parent is sent as a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ComponentSwimlanePortraitBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both managed arguments stay reachable until after InvokeObjectMethod, because
				// only their raw handles were passed.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}
	}
}
