/*
 * Gives C# access to a Java view-binding object that holds references to the child views of one
 * layout. Every view property reads or writes one Java instance field through the shared static
 * _members. Each field is found by a key made of the field name and its JNI type descriptor, and
 * the result comes back as a managed wrapper. The static Bind and Inflate methods call the
 * matching Java static factories and wrap the Java object they return. The properties and Root are
 * only usable on an instance obtained that way, or from another Java reference.
 */
using Android.Runtime;
using Android.Views;
using AndroidX.ViewBinding;
using Java.Interop;
using Java.Lang;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']"
[Register("mobi/valrora/bellelin/pxtvui/databinding/ListItemDynamicTileContentWallXAiringBinding", DoNotGenerateAcw=true)]
public sealed class ListItemDynamicTileContentWallXAiringBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
{
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='dynamicTileImageviewIconAudioDescription']"
	[Register ("dynamicTileImageviewIconAudioDescription")]
	public global::Android.Widget.ImageView DynamicTileImageviewIconAudioDescription {
		// Reads the Java field on every access instead of keeping a managed copy, so a value
		// written from Java or through the setter is seen immediately.
		get {
			// The key joins the Java field name and its JNI descriptor with a dot. Both parts must
			// match the Java class exactly, or the field lookup fails at run time.
			var __v = _members.InstanceFields.GetObjectValue ("dynamicTileImageviewIconAudioDescription.Landroid/widget/ImageView;", this);
			// TransferLocalRef hands the local reference from the field read to the wrapper, which
			// then releases it. The trailing ! only silences the nullable warning and performs no
			// check, so an unset field is not caught here.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		// Writing replaces only the reference stored in the binding's Java field. It does not add,
		// remove or move any view in the layout.
		set {
			// Turns the managed wrapper into a fresh local JNI reference so it can be passed to
			// SetValue as a JniObjectReference.
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Must use the same name and descriptor key as the getter above. If the two drift
				// apart, reads and writes no longer target one field.
				_members.InstanceFields.SetValue ("dynamicTileImageviewIconAudioDescription.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				// Released in finally so the temporary local reference is freed even when SetValue
				// throws. The Java field keeps its own reference to the object after this.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='dynamicTileImageviewIconClosedCaption']"
	[Register ("dynamicTileImageviewIconClosedCaption")]
	public global::Android.Widget.ImageView DynamicTileImageviewIconClosedCaption {
		get {
			// The descriptor names android.widget.ImageView and the generic argument below is
			// ImageView, so the field type and the wrapper type agree.
			var __v = _members.InstanceFields.GetObjectValue ("dynamicTileImageviewIconClosedCaption.Landroid/widget/ImageView;", this);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Same set pattern: make a local handle, store it in the field, then free the
				// handle.
				_members.InstanceFields.SetValue ("dynamicTileImageviewIconClosedCaption.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='iconSpacer']"
	[Register ("iconSpacer")]
	public global::Android.Widget.Space IconSpacer {
		get {
			// This field's descriptor is android.widget.Space, not ImageView, so both the key and
			// the wrapper type differ from its neighbours.
			var __v = _members.InstanceFields.GetObjectValue ("iconSpacer.Landroid/widget/Space;", this);
			// The wrapper is created as Space to match the descriptor. Asking for a different view
			// type here would not match the object Java stores.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.Space>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Writes a Space into the field. The descriptor in the key must stay Space for the
				// lookup to succeed.
				_members.InstanceFields.SetValue ("iconSpacer.Landroid/widget/Space;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='imageviewAiring']"
	[Register ("imageviewAiring")]
	public global::Android.Widget.ImageView ImageviewAiring {
		get {
			// Same ImageView read as the icon fields, keyed by this field's own name.
			var __v = _members.InstanceFields.GetObjectValue ("imageviewAiring.Landroid/widget/ImageView;", this);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// A local handle is created for the value on every set and freed in the finally
				// block below, so repeated sets do not pile up local references.
				_members.InstanceFields.SetValue ("imageviewAiring.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='imageviewGradient']"
	[Register ("imageviewGradient")]
	public global::Android.Widget.ImageView ImageviewGradient {
		get {
			// Reads the gradient ImageView field. Each call creates a new local reference, which
			// the wrapper takes over.
			var __v = _members.InstanceFields.GetObjectValue ("imageviewGradient.Landroid/widget/ImageView;", this);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Stores the given ImageView in the gradient field with the same key the getter
				// uses.
				_members.InstanceFields.SetValue ("imageviewGradient.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='imageviewIconAge']"
	[Register ("imageviewIconAge")]
	public global::Android.Widget.ImageView ImageviewIconAge {
		get {
			// The key pairs the age-icon field name with the ImageView descriptor.
			var __v = _members.InstanceFields.GetObjectValue ("imageviewIconAge.Landroid/widget/ImageView;", this);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// The temporary handle is freed in finally whether or not the write succeeds.
				_members.InstanceFields.SetValue ("imageviewIconAge.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='imageviewIconInteractivePlayer']"
	[Register ("imageviewIconInteractivePlayer")]
	public global::Android.Widget.ImageView ImageviewIconInteractivePlayer {
		get {
			// Reads the interactive-player icon field the same way as the other ImageView
			// properties.
			var __v = _members.InstanceFields.GetObjectValue ("imageviewIconInteractivePlayer.Landroid/widget/ImageView;", this);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Writes through the same name-and-descriptor key as the getter.
				_members.InstanceFields.SetValue ("imageviewIconInteractivePlayer.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='imageviewIconLocked']"
	[Register ("imageviewIconLocked")]
	public global::Android.Widget.ImageView ImageviewIconLocked {
		get {
			// Reads the locked-icon field as an ImageView.
			var __v = _members.InstanceFields.GetObjectValue ("imageviewIconLocked.Landroid/widget/ImageView;", this);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Stores the value, then the finally block deletes the temporary local reference.
				_members.InstanceFields.SetValue ("imageviewIconLocked.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='imageviewIconNotPlayable']"
	[Register ("imageviewIconNotPlayable")]
	public global::Android.Widget.ImageView ImageviewIconNotPlayable {
		get {
			// Reads the not-playable icon ImageView. This is separate from the overlay binding
			// exposed by ViewOverlayNotPlayable further down.
			var __v = _members.InstanceFields.GetObjectValue ("imageviewIconNotPlayable.Landroid/widget/ImageView;", this);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Writes the not-playable icon field. The overlay binding field is not affected.
				_members.InstanceFields.SetValue ("imageviewIconNotPlayable.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='imageviewIconRecording']"
	[Register ("imageviewIconRecording")]
	public global::Android.Widget.ImageView ImageviewIconRecording {
		get {
			// Reads the recording-icon field as an ImageView.
			var __v = _members.InstanceFields.GetObjectValue ("imageviewIconRecording.Landroid/widget/ImageView;", this);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// The key here must match the getter's key exactly.
				_members.InstanceFields.SetValue ("imageviewIconRecording.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='imageviewIconReplay']"
	[Register ("imageviewIconReplay")]
	public global::Android.Widget.ImageView ImageviewIconReplay {
		get {
			// Reads the replay-icon field as an ImageView.
			var __v = _members.InstanceFields.GetObjectValue ("imageviewIconReplay.Landroid/widget/ImageView;", this);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Writes the replay-icon field through a short-lived local handle.
				_members.InstanceFields.SetValue ("imageviewIconReplay.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='imageviewLogoSmall']"
	[Register ("imageviewLogoSmall")]
	public global::Android.Widget.ImageView ImageviewLogoSmall {
		get {
			// Reads the small-logo field as an ImageView.
			var __v = _members.InstanceFields.GetObjectValue ("imageviewLogoSmall.Landroid/widget/ImageView;", this);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Stores the small-logo view. The local handle made above is released in finally.
				_members.InstanceFields.SetValue ("imageviewLogoSmall.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='progressBar']"
	[Register ("progressBar")]
	public global::Android.Widget.ProgressBar ProgressBar {
		get {
			// This field's descriptor is android.widget.ProgressBar, so the wrapper below is a
			// ProgressBar rather than an ImageView.
			var __v = _members.InstanceFields.GetObjectValue ("progressBar.Landroid/widget/ProgressBar;", this);
			// Wraps the reference as ProgressBar to match the descriptor in the key.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.ProgressBar>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Writes a ProgressBar. The value must be one for the Java field type to hold it.
				_members.InstanceFields.SetValue ("progressBar.Landroid/widget/ProgressBar;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='textviewLabel']"
	[Register ("textviewLabel")]
	public global::Android.Widget.TextView TextviewLabel {
		get {
			// The text fields use the android.widget.TextView descriptor, and the wrapper type
			// follows it.
			var __v = _members.InstanceFields.GetObjectValue ("textviewLabel.Landroid/widget/TextView;", this);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Writes the label TextView field.
				_members.InstanceFields.SetValue ("textviewLabel.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='textviewSecondSubtitle']"
	[Register ("textviewSecondSubtitle")]
	public global::Android.Widget.TextView TextviewSecondSubtitle {
		get {
			// Reads the second-subtitle TextView field. It is distinct from textviewSubtitle
			// below.
			var __v = _members.InstanceFields.GetObjectValue ("textviewSecondSubtitle.Landroid/widget/TextView;", this);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Writes the second-subtitle field only. The plain subtitle field is untouched.
				_members.InstanceFields.SetValue ("textviewSecondSubtitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='textviewSubtitle']"
	[Register ("textviewSubtitle")]
	public global::Android.Widget.TextView TextviewSubtitle {
		get {
			// Reads the subtitle TextView field.
			var __v = _members.InstanceFields.GetObjectValue ("textviewSubtitle.Landroid/widget/TextView;", this);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Writes the subtitle field through the same key as its getter.
				_members.InstanceFields.SetValue ("textviewSubtitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='textviewTitle']"
	[Register ("textviewTitle")]
	public global::Android.Widget.TextView TextviewTitle {
		get {
			// Reads the title TextView field.
			var __v = _members.InstanceFields.GetObjectValue ("textviewTitle.Landroid/widget/TextView;", this);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Writes the title field, then frees the temporary handle in finally.
				_members.InstanceFields.SetValue ("textviewTitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/field[@name='viewOverlayNotPlayable']"
	[Register ("viewOverlayNotPlayable")]
	public global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentOverlayNotPlayableBinding ViewOverlayNotPlayable {
		get {
			// This field holds another binding object, not a view, so its descriptor names that
			// binding class. Its own views are reached through that binding's members.
			var __v = _members.InstanceFields.GetObjectValue ("viewOverlayNotPlayable.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", this);
			// Wrapping as the nested binding type lets callers use its properties directly without
			// a cast.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentOverlayNotPlayableBinding>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Writing replaces the nested binding reference held here. The views that binding
				// points to stay as they are.
				_members.InstanceFields.SetValue ("viewOverlayNotPlayable.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}

	internal static IntPtr class_ref {
		// Returns the JNI handle of the Java class that _members was built for.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// The three suppressions cover the reflection-based trimming warnings raised by XAPeerMembers.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved by the type preserver.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2030:RequiresUnreferencedCode", Justification = "Type is preserved by the type preserver.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:DynamicallyAccessedMembers", Justification = "Type is preserved by the type preserver.")]
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemDynamicTileContentWallXAiringBinding", typeof (ListItemDynamicTileContentWallXAiringBinding));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the base Java.Lang.Object the same member table the properties and methods use.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Returns the same class handle as class_ref, so both report one Java class.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// Returns the managed type paired with the Java class in _members.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when a Java reference is wrapped as this type, as the GetObject calls in Bind and
	/// Inflate do. The ownership flag decides who releases the handle.
	/// </summary>
	internal ListItemDynamicTileContentWallXAiringBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/method[@name='getRoot' and count(parameter)=0]"
	public unsafe global::Android.Views.View Root {
		// The Java signature returns androidx ConstraintLayout. The managed property is typed
		// View, so callers must cast to reach ConstraintLayout members.
		[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
		get {
			// Method ids combine the method name and its JNI signature with a dot, the same way
			// the field keys do.
			const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
			try {
				// InvokeAbstractObjectMethod dispatches to the Java object's own getRoot, and
				// TransferLocalRef gives the returned reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
	[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemDynamicTileContentWallXAiringBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemDynamicTileContentWallXAiringBinding Bind (global::Android.Views.View rootView)
	{
		// Names the Java static bind method, which takes a View and returns this binding type.
		const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemDynamicTileContentWallXAiringBinding;";
		try {
			// One argument slot is stack-allocated for the call. It lives only until the method
			// returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rootView);
			// Runs the static Java method on this class and returns a local reference to the new
			// binding object.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the result through the internal handle constructor above. As with the
			// properties, the ! performs no null check.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemDynamicTileContentWallXAiringBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps rootView's wrapper alive until the Java call has finished, so its handle stays
			// valid while the call runs.
			GC.KeepAlive (rootView);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
	[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemDynamicTileContentWallXAiringBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemDynamicTileContentWallXAiringBinding Inflate (global::Android.Views.LayoutInflater inflater)
	{
		// The one-argument inflate passes only the inflater and no parent view group.
		const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemDynamicTileContentWallXAiringBinding;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (inflater);
			// Calls the Java inflate and receives a local reference to the new binding.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemDynamicTileContentWallXAiringBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps the inflater reachable until the Java call returns.
			GC.KeepAlive (inflater);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXAiringBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
	[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemDynamicTileContentWallXAiringBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemDynamicTileContentWallXAiringBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
	{
		// The three-argument inflate forwards a parent view group and an attach flag to Java.
		const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemDynamicTileContentWallXAiringBinding;";
		try {
			// Three slots are allocated, one for each argument, in the order the Java signature
			// lists them.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (inflater);
			__args [1] = new JniArgumentValue (parent);
			// The bool travels as a plain value. The parent and flag are passed on unchanged, and
			// nothing here checks them.
			__args [2] = new JniArgumentValue (attachToParent);
			// Invokes the static Java inflate and takes a local reference to the resulting
			// binding.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemDynamicTileContentWallXAiringBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Both reference arguments are kept alive until after the call. The bool needs no such
			// step.
			GC.KeepAlive (inflater);
			GC.KeepAlive (parent);
		}
	}

}
