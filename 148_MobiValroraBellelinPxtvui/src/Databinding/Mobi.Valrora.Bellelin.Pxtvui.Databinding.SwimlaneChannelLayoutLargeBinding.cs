/*
 * Gives managed code access to a Java view-binding class with fourteen child-view fields (ten
 * image views, one nested ConstraintLayout, a progress bar and two text views), plus its root view
 * and its bind and inflate factories. Each property reads or writes its Java field directly
 * through the static _members table, which is keyed by field name and JNI descriptor; setters make
 * a local reference and free it once the write is done. Bind and Inflate call Java static methods
 * and wrap the returned object, taking over its local reference, while Root calls getRoot on the
 * instance. Each binding class has its own _members, so field names it shares with another binding
 * resolve against its own Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='SwimlaneChannelLayoutLargeBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/SwimlaneChannelLayoutLargeBinding", DoNotGenerateAcw=true)]
	public sealed class SwimlaneChannelLayoutLargeBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		/// <summary>
		/// Every lookup in this class resolves against this Java class name, so it must match the
		/// Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/SwimlaneChannelLayoutLargeBinding", typeof (SwimlaneChannelLayoutLargeBinding));

		/// <summary>
		/// The field key pairs the name allChannelsIcRecording with the descriptor of
		/// android.widget.ImageView; if the Java field's type changes, both this key and the
		/// property type must change together.
		/// </summary>
		[global::Android.Runtime.Register ("allChannelsIcRecording")]
		public global::Android.Widget.ImageView AllChannelsIcRecording {
			// Reads the Java field on every access with no caching; the wrapper takes ownership of
			// the local reference through TransferLocalRef.
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("allChannelsIcRecording.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The local reference lives only for the length of the SetValue call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("allChannelsIcRecording.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Frees the local reference even if SetValue throws, so repeated sets don't
					// use up the thread's local-reference slots.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The same ImageView field pattern, on allChannelsIcReplay.
		/// </summary>
		[global::Android.Runtime.Register ("allChannelsIcReplay")]
		public global::Android.Widget.ImageView AllChannelsIcReplay {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("allChannelsIcReplay.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("allChannelsIcReplay.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Released in finally for the same reason as in the other setters.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Unlike the other image fields, this one is declared as AppCompatImageView.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconAge")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ImageviewIconAge {
			// The descriptor is androidx/appcompat/widget/AppCompatImageView, not
			// android/widget/ImageView; a mismatch with the Java field's type makes the lookup
			// fail.
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAge.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconAge.Landroidx/appcompat/widget/AppCompatImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// An ImageView field, keyed under imageviewIconAudioDescription with the ImageView
		/// descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconAudioDescription")]
		public global::Android.Widget.ImageView ImageviewIconAudioDescription {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAudioDescription.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconAudioDescription.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same ImageView pattern, for the field imageviewIconClosedCaption.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconClosedCaption")]
		public global::Android.Widget.ImageView ImageviewIconClosedCaption {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconClosedCaption.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconClosedCaption.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same ImageView pattern, for imageviewIconInteractivePlayer.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconInteractivePlayer")]
		public global::Android.Widget.ImageView ImageviewIconInteractivePlayer {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconInteractivePlayer.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconInteractivePlayer.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same ImageView pattern, for imageviewIconLocked.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconLocked")]
		public global::Android.Widget.ImageView ImageviewIconLocked {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconLocked.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconLocked.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same ImageView pattern, for imageviewLogoGradientBg.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewLogoGradientBg")]
		public global::Android.Widget.ImageView ImageviewLogoGradientBg {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewLogoGradientBg.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewLogoGradientBg.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same ImageView pattern, for imageviewLogoSmall.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewLogoSmall")]
		public global::Android.Widget.ImageView ImageviewLogoSmall {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewLogoSmall.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewLogoSmall.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same ImageView pattern, for imageviewStill; this is the tenth and last image field.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewStill")]
		public global::Android.Widget.ImageView ImageviewStill {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewStill.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewStill.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A nested ConstraintLayout held in a field, read the same way as the views, unlike Root,
		/// which calls getRoot instead.
		/// </summary>
		[global::Android.Runtime.Register ("layoutChannelDescription")]
		public global::AndroidX.ConstraintLayout.Widget.ConstraintLayout LayoutChannelDescription {
			// The descriptor names androidx/constraintlayout/widget/ConstraintLayout, the same
			// class that getRoot's signature returns.
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (_members.InstanceFields.GetObjectValue ("layoutChannelDescription.Landroidx/constraintlayout/widget/ConstraintLayout;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("layoutChannelDescription.Landroidx/constraintlayout/widget/ConstraintLayout;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The one ProgressBar field, keyed with the android/widget/ProgressBar descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("progressBar")]
		public global::Android.Widget.ProgressBar ProgressBar {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ProgressBar> (_members.InstanceFields.GetObjectValue ("progressBar.Landroid/widget/ProgressBar;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("progressBar.Landroid/widget/ProgressBar;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Declared here as TextView, so the descriptor is android/widget/TextView; this class's
		/// own _members resolves it independently of any same-named field elsewhere.
		/// </summary>
		[global::Android.Runtime.Register ("textviewTime")]
		public global::Android.Widget.TextView TextviewTime {
			// Because the descriptor names TextView, the wrapper is typed as TextView and text
			// members can be used without a cast.
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewTime.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewTime.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same TextView pattern, for the textviewTitle field.
		/// </summary>
		[global::Android.Runtime.Register ("textviewTitle")]
		public global::Android.Widget.TextView TextviewTitle {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewTitle.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				// Returns the same Java class handle as ThresholdClass, for use inside this
				// assembly.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object resolves members through this table, so it must be this
			// class's own _members.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, gives the base the Java class and the managed type for
			// this level of the hierarchy.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance; transfer says whether the wrapper
		/// takes over javaReference.
		/// </summary>
		internal SwimlaneChannelLayoutLargeBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='SwimlaneChannelLayoutLargeBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// The Java signature returns ConstraintLayout, but the property is typed as View, so
			// layout members need a cast.
			[global::Android.Runtime.Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				// There are no arguments, so the argument pointer is null; the call dispatches on
				// this object's Java class.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='SwimlaneChannelLayoutLargeBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/SwimlaneChannelLayoutLargeBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.SwimlaneChannelLayoutLargeBinding Bind (global::Android.Views.View rootView)
		{
			// The key is the method name and its full JNI signature: one View parameter, returning
			// this binding class.
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/SwimlaneChannelLayoutLargeBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is sent as a zero handle, which Java sees as null; otherwise the
				// view's existing handle goes through unchanged.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result's local reference passes to the wrapper, which becomes responsible
				// for freeing it.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.SwimlaneChannelLayoutLargeBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed view reachable until the Java call returns, so its handle
				// stays valid for the whole call.
				GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='SwimlaneChannelLayoutLargeBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/SwimlaneChannelLayoutLargeBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.SwimlaneChannelLayoutLargeBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/SwimlaneChannelLayoutLargeBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The one-argument overload passes only the inflater, with the same null-to-zero
				// mapping.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.SwimlaneChannelLayoutLargeBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the inflater's handle valid through the JNI call, as in Bind.
				GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='SwimlaneChannelLayoutLargeBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/SwimlaneChannelLayoutLargeBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.SwimlaneChannelLayoutLargeBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/SwimlaneChannelLayoutLargeBinding;";
			try {
				// Three slots, filled in the order of the Java signature: inflater, parent, then
				// the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// A null parent is passed as Java null, the same way as the inflater.
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// Sent as a JNI boolean to match the Z in the signature.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.SwimlaneChannelLayoutLargeBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both reference arguments stay alive until the call completes; the boolean is a
				// plain value and needs no such guard.
				GC.KeepAlive (inflater);
				GC.KeepAlive (parent);
			}
		}
	}
}
