/*
 * Wraps a Java view-binding object for a recordings screen so managed code can reach its child
 * views through JNI. Each view property reads or writes one named Java instance field, found by a
 * name-and-descriptor string. Root, Bind and the two Inflate overloads invoke Java methods through
 * one static member table shared by the whole type. A caller gets an instance from Bind or
 * Inflate, which call the Java static methods of the same name and wrap the object returned; the
 * view properties then read from that Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	/// <summary>
	/// Register ties this managed type to the Java class path shown, and DoNotGenerateAcw keeps the
	/// Android build from emitting a Java callable wrapper, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosRecordingsBinding", DoNotGenerateAcw=true)]
	public sealed class FragmentMyVideosRecordingsBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
	{
		/// <summary>
		/// The text after the dot in the lookup string is the JNI type descriptor; if the Java
		/// field's type changes, that string and the property type must change together, or the
		/// field lookup fails at runtime.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewNoContent")]
		public global::Android.Widget.ImageView ImageviewNoContent {
			// The value comes back as a JNI local reference; TransferLocalRef hands it to
			// GetObject, which wraps it or reuses an existing managed peer and then frees the
			// local reference, so no cleanup is needed here.
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (this.JniPeerMembers.InstanceFields.GetObjectValue ("imageviewNoContent.Landroid/widget/ImageView;", this)!.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!; }
			set {
				// ToLocalJniHandle makes a new local reference for the managed value, or zero for
				// null, and this setter owns it until it is freed below.
				IntPtr __value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JniPeerMembers.InstanceFields.SetValue ("imageviewNoContent.Landroid/widget/ImageView;", this, new JniObjectReference (__value));
				} finally {
					// Freeing in finally stops local references from piling up in the JNI local
					// reference table when SetValue throws or the setter is called in a loop.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		[global::Android.Runtime.Register ("infoView")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView InfoView {
			// Same read pattern as ImageviewNoContent; only the descriptor and the managed type
			// differ, and both must name the same Java class.
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView> (this.JniPeerMembers.InstanceFields.GetObjectValue ("infoView.Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;", this)!.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr __value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JniPeerMembers.InstanceFields.SetValue ("infoView.Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;", this, new JniObjectReference (__value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		[global::Android.Runtime.Register ("progressBar")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding ProgressBar {
			// This field holds another binding object rather than a widget, so callers reach the
			// loading indicator's own views through that binding's properties.
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding> (this.JniPeerMembers.InstanceFields.GetObjectValue ("progressBar.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;", this)!.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr __value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JniPeerMembers.InstanceFields.SetValue ("progressBar.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;", this, new JniObjectReference (__value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		[global::Android.Runtime.Register ("radioGroup")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.RecordingStatusRadioGroup RadioGroup {
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.RecordingStatusRadioGroup> (this.JniPeerMembers.InstanceFields.GetObjectValue ("radioGroup.Lmobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/RecordingStatusRadioGroup;", this)!.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr __value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JniPeerMembers.InstanceFields.SetValue ("radioGroup.Lmobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/RecordingStatusRadioGroup;", this, new JniObjectReference (__value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// Descriptors use slashes between package parts and end with a semicolon, as JNI field
		/// signatures require; a dot or a missing semicolon here would break the lookup.
		/// </summary>
		[global::Android.Runtime.Register ("recyclerviewRecordings")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.TopFadeRecyclerView RecyclerviewRecordings {
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.TopFadeRecyclerView> (this.JniPeerMembers.InstanceFields.GetObjectValue ("recyclerviewRecordings.Lmobi/valrora/bellelin/pxtvui/ui/common/views/TopFadeRecyclerView;", this)!.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr __value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JniPeerMembers.InstanceFields.SetValue ("recyclerviewRecordings.Lmobi/valrora/bellelin/pxtvui/ui/common/views/TopFadeRecyclerView;", this, new JniObjectReference (__value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		[global::Android.Runtime.Register ("scrollviewFilters")]
		public global::Android.Widget.HorizontalScrollView ScrollviewFilters {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.HorizontalScrollView> (this.JniPeerMembers.InstanceFields.GetObjectValue ("scrollviewFilters.Landroid/widget/HorizontalScrollView;", this)!.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr __value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JniPeerMembers.InstanceFields.SetValue ("scrollviewFilters.Landroid/widget/HorizontalScrollView;", this, new JniObjectReference (__value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		[global::Android.Runtime.Register ("textviewNoContent")]
		public global::Android.Widget.TextView TextviewNoContent {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (this.JniPeerMembers.InstanceFields.GetObjectValue ("textviewNoContent.Landroid/widget/TextView;", this)!.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr __value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					JniPeerMembers.InstanceFields.SetValue ("textviewNoContent.Landroid/widget/TextView;", this, new JniObjectReference (__value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// Returns the JNI class handle held by the member table; new hides the base Object's
		/// class_ref, so lookups made through this type resolve to its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Trimming annotations are already available in the override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's own member table makes the field and method lookups above
			// resolve against this Java class rather than against the base Object.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Trimming annotations are already available in the override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base Object which Java class and managed
			// type mark this level of the hierarchy, which it uses when choosing between virtual
			// and non-virtual JNI calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Trimming annotations are already available in the override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap an existing Java instance, for example from
		/// GetObject; transfer says whether the new peer takes over the passed reference and frees
		/// it.
		/// </summary>
		internal FragmentMyVideosRecordingsBinding (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once for the type; its class name must match the Register attribute, since every
		/// field and method lookup in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosRecordingsBinding", typeof (FragmentMyVideosRecordingsBinding));

		/// <summary>
		/// Java's getRoot returns a ConstraintLayout, but this property is typed as the base View,
		/// so callers must cast to reach layout members.
		/// </summary>
		public global::Android.Views.View Root {
			[global::Android.Runtime.Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				try {
					// InvokeAbstractObjectMethod fits here because getRoot implements the
					// view-binding interface method; null means the call takes no arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosRecordingsBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosRecordingsBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosRecordingsBinding? Bind (global::Android.Views.View rootView)
		{
			try {
				// stackalloc puts the one-slot argument array on the stack; the pointer lives only
				// until this method returns, which is long enough for InvokeObjectMethod.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent as IntPtr.Zero, so Java receives null instead of the managed
				// cast failing.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosRecordingsBinding;", __args);
				// There is no null-forgiving operator here, so the result stays nullable, and a
				// zero handle from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosRecordingsBinding> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps the managed wrapper reachable until the JNI call returns, so a
				// collection cannot release its Java object while Java still uses the raw handle
				// taken above.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosRecordingsBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosRecordingsBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosRecordingsBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosRecordingsBinding;", __args);
				// Unlike Bind, the result is marked non-null to match the non-nullable return
				// type.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosRecordingsBinding> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosRecordingsBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosRecordingsBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosRecordingsBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// The flag travels as a JNI boolean, matching the Z in the method signature.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosRecordingsBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosRecordingsBinding> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
				// Both reference arguments are kept alive until the call ends; parent may be null,
				// which KeepAlive accepts.
				global::System.GC.KeepAlive (parent);
			}
		}

	}
}
