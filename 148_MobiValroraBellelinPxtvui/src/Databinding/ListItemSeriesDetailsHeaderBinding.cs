/*
 * Wraps the Java view-binding object for a series details header, so managed code can reach its
 * record button, guidelines, logo, inner layout and text views. Each property reads or writes a
 * Java instance field through the static _members table, keyed by field name plus JNI descriptor.
 * Bind and the two Inflate overloads call Java static methods and wrap the returned binding. Root
 * is fetched by calling getRoot, while RootInner is read as a plain field like the other views.
 * Apart from _members, no managed state is held, so every access is a JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	// Metadata.xml XPath class reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsHeaderBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ListItemSeriesDetailsHeaderBinding", DoNotGenerateAcw=true)]
	public sealed class ListItemSeriesDetailsHeaderBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsHeaderBinding']/field[@name='buttonRecord']"
		[Register ("buttonRecord")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton ButtonRecord {
			get {
				// The descriptor names the app's own ImageTextButton class by its Java path.
				// Renaming or moving that class in Java, or changing this string alone, makes the
				// field lookup fail at run time. TransferLocalRef passes the returned local
				// reference to the wrapper to release.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton> (_members.InstanceFields.GetObjectValue ("buttonRecord.Lmobi/valrora/bellelin/pxtvui/ui/common/views/ImageTextButton;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the managed button into a raw local JNI handle, which SetValue needs in
				// JniObjectReference form.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Only the Java field changes. Nothing here adds the new button to the header
					// layout or takes the old one out of it.
					_members.InstanceFields.SetValue ("buttonRecord.Lmobi/valrora/bellelin/pxtvui/ui/common/views/ImageTextButton;", this, new JniObjectReference (local_value));
				} finally {
					// Deleting the local reference in finally releases it even if SetValue throws.
					// The Java field keeps its own reference to the stored object.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsHeaderBinding']/field[@name='guidelineContentEnd']"
		[Register ("guidelineContentEnd")]
		public global::AndroidX.ConstraintLayout.Widget.Guideline GuidelineContentEnd {
			get {
				// A constraint guideline is read like any other view field. Its descriptor is the
				// AndroidX constraintlayout Guideline class, so the wrapper is typed as Guideline.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline> (_members.InstanceFields.GetObjectValue ("guidelineContentEnd.Landroidx/constraintlayout/widget/Guideline;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("guidelineContentEnd.Landroidx/constraintlayout/widget/Guideline;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsHeaderBinding']/field[@name='guidelineContentStart']"
		[Register ("guidelineContentStart")]
		public global::AndroidX.ConstraintLayout.Widget.Guideline GuidelineContentStart {
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline> (_members.InstanceFields.GetObjectValue ("guidelineContentStart.Landroidx/constraintlayout/widget/Guideline;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("guidelineContentStart.Landroidx/constraintlayout/widget/Guideline;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsHeaderBinding']/field[@name='imageviewLogo']"
		[Register ("imageviewLogo")]
		public global::Android.Widget.ImageView ImageviewLogo {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewLogo.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewLogo.Landroid/widget/ImageView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsHeaderBinding']/field[@name='rootInner']"
		[Register ("rootInner")]
		public global::AndroidX.ConstraintLayout.Widget.ConstraintLayout RootInner {
			get {
				// This field is read directly and returns whatever ConstraintLayout the Java field
				// holds. The Root property gets its view by calling the Java getRoot method
				// instead.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (_members.InstanceFields.GetObjectValue ("rootInner.Landroidx/constraintlayout/widget/ConstraintLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rootInner.Landroidx/constraintlayout/widget/ConstraintLayout;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsHeaderBinding']/field[@name='textviewGenre']"
		[Register ("textviewGenre")]
		public global::Android.Widget.TextView TextviewGenre {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewGenre.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewGenre.Landroid/widget/TextView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsHeaderBinding']/field[@name='textviewTitle']"
		[Register ("textviewTitle")]
		public global::Android.Widget.TextView TextviewTitle {
			get {
				// The same field name "textviewTitle" is used by the search item binding, but each
				// lookup goes through its own class's _members table, so the two never resolve to
				// each other's field.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewTitle.Landroid/widget/TextView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		internal static IntPtr class_ref {
			get {
				// This is the JNI class handle for this binding, taken from _members, for other
				// code in the assembly that needs the class reference.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern", Justification = "For Javadocs, polymorphic native API or where trimming has already been disabled elsewhere (eg. Application class)")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base the same member table that every accessor here uses,
			// so all JNI lookups for this type resolve against one Java class.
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
			// ThresholdType is the managed type recorded in _members, and ThresholdClass is the
			// class handle from the same table, so the two stay paired.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is created once per type from the JNI class name and typeof this class. The name
		/// must equal the one in the Register attribute, or every lookup below targets the wrong
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemSeriesDetailsHeaderBinding", typeof (ListItemSeriesDetailsHeaderBinding));

		/// <summary>
		/// Wraps an existing Java object given by handle, with transfer saying who owns that
		/// reference. The factories and Root reach it through GetObject rather than through managed
		/// construction.
		/// </summary>
		internal ListItemSeriesDetailsHeaderBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsHeaderBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// The Java method returns ConstraintLayout, but the property exposes it as View to
			// satisfy IViewBinding, so layout-specific calls need a cast.
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				// No arguments are passed, and the call goes to the Java object's own getRoot
				// implementation.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsHeaderBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSeriesDetailsHeaderBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSeriesDetailsHeaderBinding Bind (global::Android.Views.View rootView)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView becomes a zero handle, which is Java null, so this method itself
				// never throws for null and any failure comes from the Java bind.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSeriesDetailsHeaderBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSeriesDetailsHeaderBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView's wrapper alive until the Java call has finished, because only
				// its raw handle is held during the call.
				GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsHeaderBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSeriesDetailsHeaderBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSeriesDetailsHeaderBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Inflates with no parent: the inflater handle, or zero if it is null, is the only
				// argument.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSeriesDetailsHeaderBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSeriesDetailsHeaderBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSeriesDetailsHeaderBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSeriesDetailsHeaderBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSeriesDetailsHeaderBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Arguments are filled in the order given by the signature, which is inflater,
				// parent, then boolean. Reordering them would mismatch the JNI call.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// A null parent is allowed and is sent as Java null.
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSeriesDetailsHeaderBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSeriesDetailsHeaderBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each reference argument stays reachable until the Java call returns. The boolean
				// is copied by value and needs no guard.
				GC.KeepAlive (inflater);
				GC.KeepAlive (parent);
			}
		}

	}
}
