/*
 * Wraps a Java view-binding object for a series-details recording list item, so C# code can reach
 * its child views through JNI. Bind or one of the Inflate overloads calls the matching static Java
 * method. The Java object that comes back is wrapped in a managed peer of this class. Each
 * property then reads or writes one Java instance field, looked up by name and JNI type signature,
 * and Root calls the Java getRoot method. Every lookup goes through the single static _members
 * table keyed to the Java class name, so class path, field names and signatures must match the
 * Java class exactly or the lookup fails at run time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ListItemSeriesDetailsRecordingBinding", DoNotGenerateAcw=true)]
	public sealed class ListItemSeriesDetailsRecordingBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']/field[@name='buttonRecordingsOtherOptions']"
		[global::Android.Runtime.Register ("buttonRecordingsOtherOptions")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.LoadableImageView ButtonRecordingsOtherOptions {
			// Reads the Java field through _members, which finds it by the name before the dot and
			// the JNI type signature after it. The local reference that comes back is handed to
			// GetObject with TransferLocalRef, so GetObject takes ownership of it and returns the
			// managed peer for that Java object. The ! only silences the nullable warning: if the
			// Java field holds null, the getter still returns null.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.LoadableImageView> (_members.InstanceFields.GetObjectValue ("buttonRecordingsOtherOptions.Lmobi/valrora/bellelin/pxtvui/ui/common/views/LoadableImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Writing changes only the reference stored in the Java field of this binding; the
			// view hierarchy itself is not rearranged by this setter.
			set {
				// ToLocalJniHandle makes a new local reference to the Java object behind value,
				// and this method owns it until the finally block.
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					// The signature must name the field's declared Java type, here the app's
					// LoadableImageView; a mismatched type makes the field lookup fail instead of
					// converting the value.
					_members.InstanceFields.SetValue ("buttonRecordingsOtherOptions.Lmobi/valrora/bellelin/pxtvui/ui/common/views/LoadableImageView;", this, new JniObjectReference (__id));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws; the
					// JNI local reference table is bounded, so leaking one per write could
					// overflow it.
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']/field[@name='guidelineEnd']"
		[global::Android.Runtime.Register ("guidelineEnd")]
		public global::AndroidX.ConstraintLayout.Widget.Guideline GuidelineEnd {
			// Same read path as ButtonRecordingsOtherOptions. GuidelineEnd, GuidelineStart and
			// GuidelineTop differ only in the field name, so a copied property needs both its
			// Register name and its lookup string changed.
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline> (_members.InstanceFields.GetObjectValue ("guidelineEnd.Landroidx/constraintlayout/widget/Guideline;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// The Java field holds its own reference once SetValue returns, so deleting the local
			// reference afterwards does not clear the field.
			set {
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("guidelineEnd.Landroidx/constraintlayout/widget/Guideline;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']/field[@name='guidelineStart']"
		[global::Android.Runtime.Register ("guidelineStart")]
		public global::AndroidX.ConstraintLayout.Widget.Guideline GuidelineStart {
			// Reads the guidelineStart field; the signature names the androidx Guideline class,
			// not a generic View.
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline> (_members.InstanceFields.GetObjectValue ("guidelineStart.Landroidx/constraintlayout/widget/Guideline;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("guidelineStart.Landroidx/constraintlayout/widget/Guideline;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']/field[@name='guidelineTop']"
		[global::Android.Runtime.Register ("guidelineTop")]
		public global::AndroidX.ConstraintLayout.Widget.Guideline GuidelineTop {
			// Reads the guidelineTop field with the same Guideline signature as the other two
			// guideline properties.
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline> (_members.InstanceFields.GetObjectValue ("guidelineTop.Landroidx/constraintlayout/widget/Guideline;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("guidelineTop.Landroidx/constraintlayout/widget/Guideline;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']/field[@name='imageviewIconAge']"
		[global::Android.Runtime.Register ("imageviewIconAge")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ImageviewIconAge {
			// The field's declared Java type is the AppCompat image view, so GetObject is asked
			// for that exact managed type; ImageviewIconNotPlayable uses the same type.
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAge.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconAge.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']/field[@name='imageviewIconLocked']"
		[global::Android.Runtime.Register ("imageviewIconLocked")]
		public global::Android.Widget.ImageView ImageviewIconLocked {
			// Typed as the platform ImageView, matching android/widget/ImageView in its signature;
			// an AppCompatImageView still fits when written, because it derives from ImageView.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconLocked.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconLocked.Landroid/widget/ImageView;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']/field[@name='imageviewIconNotPlayable']"
		[global::Android.Runtime.Register ("imageviewIconNotPlayable")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ImageviewIconNotPlayable {
			// Same AppCompatImageView signature as ImageviewIconAge; only the field name differs.
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconNotPlayable.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconNotPlayable.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']/field[@name='imageviewIconRecording']"
		[global::Android.Runtime.Register ("imageviewIconRecording")]
		public global::Android.Widget.ImageView ImageviewIconRecording {
			// ImageviewIconRecording and ImageviewLabelGradient share the platform ImageView
			// signature used by ImageviewIconLocked.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconRecording.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconRecording.Landroid/widget/ImageView;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']/field[@name='imageviewLabelGradient']"
		[global::Android.Runtime.Register ("imageviewLabelGradient")]
		public global::Android.Widget.ImageView ImageviewLabelGradient {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewLabelGradient.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewLabelGradient.Landroid/widget/ImageView;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']/field[@name='textviewDescription']"
		[global::Android.Runtime.Register ("textviewDescription")]
		public global::Android.Widget.TextView TextviewDescription {
			// The three TextView properties share the android/widget/TextView signature and differ
			// only by field name.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewDescription.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewDescription.Landroid/widget/TextView;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']/field[@name='textviewLabel']"
		[global::Android.Runtime.Register ("textviewLabel")]
		public global::Android.Widget.TextView TextviewLabel {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewLabel.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewLabel.Landroid/widget/TextView;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']/field[@name='textviewTitle']"
		[global::Android.Runtime.Register ("textviewTitle")]
		public global::Android.Widget.TextView TextviewTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewTitle.Landroid/widget/TextView;", this, new JniObjectReference (__id));
				} finally {
					JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		/// <summary>
		/// _members is static, so one table serves every instance. All field reads, field writes
		/// and method calls go through it, and its Java class path must equal the one in the
		/// class's Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemSeriesDetailsRecordingBinding", typeof (ListItemSeriesDetailsRecordingBinding));

		/// <summary>
		/// Exposes the raw JNI handle of the Java class to other code in this assembly; it is the
		/// same handle ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so base-class code working on this
		/// instance looks members up on this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java class handle and managed type
		/// to the base class; both come from _members, so they stay consistent with the lookups
		/// above.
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
		/// Used when an existing Java object is wrapped, for example by GetObject on the results of
		/// Bind and Inflate; transfer tells the base how to treat ownership of javaReference.
		/// </summary>
		internal ListItemSeriesDetailsRecordingBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// Registered with a JNI signature returning ConstraintLayout while the property is
			// typed as View, so callers that need ConstraintLayout members must cast.
			// InvokeAbstractObjectMethod dispatches virtually, which suits getRoot as the
			// ViewBinding interface method.
			[global::Android.Runtime.Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSeriesDetailsRecordingBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSeriesDetailsRecordingBinding Bind (global::Android.Views.View rootView)
		{
			// Wraps an already inflated view tree by calling the static Java bind method, rather
			// than inflating a new one.
			try {
				var __p0 = rootView;
				// The single argument lives in a stack-allocated array, so no heap allocation is
				// made and the array lasts only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is passed as IntPtr.Zero, which JNI sees as a Java null.
				__args [0] = new JniArgumentValue (__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSeriesDetailsRecordingBinding;", __args);
				// The Java call returns a local reference owned here; TransferLocalRef gives it to
				// GetObject, which builds the managed peer through the internal constructor.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSeriesDetailsRecordingBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps rootView reachable until the JNI call has returned, so the garbage
				// collector cannot collect its peer while Java still uses the handle taken from
				// it.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSeriesDetailsRecordingBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSeriesDetailsRecordingBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			// Calls the one-argument Java inflate overload, which takes only the inflater and no
			// parent.
			try {
				var __p0 = inflater;
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null inflater is sent as a Java null, the same way Bind handles a null view.
				__args [0] = new JniArgumentValue (__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSeriesDetailsRecordingBinding;", __args);
				// Ownership of the returned local reference moves to GetObject, as in Bind.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSeriesDetailsRecordingBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds inflater alive across the JNI call for the same reason as in Bind.
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsRecordingBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSeriesDetailsRecordingBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSeriesDetailsRecordingBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			// Arguments are written in the Java parameter order: inflater, parent, attachToParent.
			// Any other order would not match the signature string.
			try {
				var __p0 = inflater;
				var __p1 = parent;
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p0).Handle);
				// parent is nullable here, and null becomes IntPtr.Zero, a Java null.
				__args [1] = new JniArgumentValue (__p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) __p1).Handle);
				// The bool is passed as a JNI boolean, matching the Z in the signature.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSeriesDetailsRecordingBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSeriesDetailsRecordingBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both reference-typed arguments are kept alive until the call ends;
				// attachToParent is a plain value and needs no KeepAlive.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}

	}
}
