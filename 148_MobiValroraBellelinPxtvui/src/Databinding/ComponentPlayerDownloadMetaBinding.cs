/*
 * Wraps a Java view-binding class so that .NET code can reach the views of one inflated layout
 * through JNI. Callers get instances from the static Bind or Inflate methods. Each of these calls
 * the matching Java static method and wraps the returned local reference as a managed peer of this
 * type. Each view property then reads or writes a Java instance field, looked up by a key made of
 * the field name and its type signature. Root calls getRoot on the Java object. Every lookup goes
 * through the one static _members table, which ties the Java class name to this managed type.
 */
using System;
using Android.Runtime;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.ViewBinding;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Views;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

/// <summary>
/// Maps this managed type to the named Java class, so that wrapped references of that class come
/// back as this type. DoNotGenerateAcw means no Java wrapper class is emitted for it, because the
/// Java class is expected to exist already.
/// </summary>
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerDownloadMetaBinding", DoNotGenerateAcw = true)]
public sealed class ComponentPlayerDownloadMetaBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// The JNI handle of the Java class, taken from _members instead of being looked up on each
	/// call. It returns the same handle as ThresholdClass.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the runtime the shared member table, so that base-class JNI calls on this object
	/// resolve fields and methods against this Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Returns the same class handle as class_ref. The base class reads it when it needs the Java
	/// class behind this binding.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// The managed counterpart of ThresholdClass: the type that _members was built with, which is
	/// this class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}


	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaBinding']/field[@name='downloadMetaCast']"
	[Register ("downloadMetaCast")]
	public global::Android.Widget.TextView? DownloadMetaCast {
		get {
			// Reads the Java field by its key. The part before the dot is the field name and the
			// rest is its JNI type signature, here downloadMetaCast and Landroid/widget/TextView;.
			// TransferLocalRef lets GetObject take over the returned local reference, and a null
			// Java field yields null.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue("downloadMetaCast.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// Turns the managed view into a local JNI reference, or IntPtr.Zero when value is
			// null.
			var __v = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue("downloadMetaCast.Landroid/widget/TextView;", this, new JniObjectReference (__v));
			} finally {
				// The local reference is needed only for the SetValue call. Deleting it in finally
				// frees it even if the set throws. Local references are limited and would
				// otherwise stay until the JNI frame returns.
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaBinding']/field[@name='downloadMetaDirector']"
	[Register ("downloadMetaDirector")]
	public global::Android.Widget.TextView? DownloadMetaDirector {
		get {
			// Uses the same read pattern as DownloadMetaCast, and only the field key differs. A
			// name or signature in the key that does not match the Java field makes the field
			// lookup fail at run time.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue("downloadMetaDirector.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			var __v = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue("downloadMetaDirector.Landroid/widget/TextView;", this, new JniObjectReference (__v));
			} finally {
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaBinding']/field[@name='downloadMetaIcons']"
	[Register ("downloadMetaIcons")]
	public Mobi.Valrora.Bellelin.Pxtvui.UI.Views.IconsMetadataView? DownloadMetaIcons {
		get {
			// The signature names the app's own view class, so the returned reference is wrapped
			// as IconsMetadataView, not as a plain View.
			return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.IconsMetadataView>(_members.InstanceFields.GetObjectValue("downloadMetaIcons.Lmobi/valrora/bellelin/pxtvui/ui/views/IconsMetadataView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			var __v = JNIEnv.ToLocalJniHandle (value);
			try {
				// The setter key must stay identical to the getter key above, or the two would
				// address different fields.
				_members.InstanceFields.SetValue("downloadMetaIcons.Lmobi/valrora/bellelin/pxtvui/ui/views/IconsMetadataView;", this, new JniObjectReference (__v));
			} finally {
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaBinding']/field[@name='downloadMetaInfo']"
	[Register ("downloadMetaInfo")]
	public global::Android.Widget.TextView? DownloadMetaInfo {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue("downloadMetaInfo.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			var __v = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue("downloadMetaInfo.Landroid/widget/TextView;", this, new JniObjectReference (__v));
			} finally {
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaBinding']/field[@name='downloadMetaMarker']"
	[Register ("downloadMetaMarker")]
	public global::Android.Widget.TextView? DownloadMetaMarker {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue("downloadMetaMarker.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			var __v = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue("downloadMetaMarker.Landroid/widget/TextView;", this, new JniObjectReference (__v));
			} finally {
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaBinding']/field[@name='downloadMetaOptionsButton']"
	[Register ("downloadMetaOptionsButton")]
	public Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton? DownloadMetaOptionsButton {
		get {
			// Wrapped as ImageTextButton. The JNI signature and the generic type argument must
			// name the same class for the wrapper to match the object in the field.
			return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton>(_members.InstanceFields.GetObjectValue("downloadMetaOptionsButton.Lmobi/valrora/bellelin/pxtvui/ui/common/views/ImageTextButton;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			var __v = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue("downloadMetaOptionsButton.Lmobi/valrora/bellelin/pxtvui/ui/common/views/ImageTextButton;", this, new JniObjectReference (__v));
			} finally {
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaBinding']/field[@name='downloadMetaSubtitle']"
	[Register ("downloadMetaSubtitle")]
	public global::Android.Widget.TextView? DownloadMetaSubtitle {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue("downloadMetaSubtitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			var __v = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue("downloadMetaSubtitle.Landroid/widget/TextView;", this, new JniObjectReference (__v));
			} finally {
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaBinding']/field[@name='downloadMetaSynopsis']"
	[Register ("downloadMetaSynopsis")]
	public global::Android.Widget.TextView? DownloadMetaSynopsis {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue("downloadMetaSynopsis.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			var __v = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue("downloadMetaSynopsis.Landroid/widget/TextView;", this, new JniObjectReference (__v));
			} finally {
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaBinding']/field[@name='downloadMetaTitle']"
	[Register ("downloadMetaTitle")]
	public global::Android.Widget.TextView? DownloadMetaTitle {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue("downloadMetaTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			var __v = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue("downloadMetaTitle.Landroid/widget/TextView;", this, new JniObjectReference (__v));
			} finally {
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaBinding']/field[@name='guidelineContentEnd']"
	[Register ("guidelineContentEnd")]
	public global::AndroidX.ConstraintLayout.Widget.Guideline? GuidelineContentEnd {
		get {
			// A ConstraintLayout guideline, read the same way as the text views above.
			return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline>(_members.InstanceFields.GetObjectValue("guidelineContentEnd.Landroidx/constraintlayout/widget/Guideline;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			var __v = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue("guidelineContentEnd.Landroidx/constraintlayout/widget/Guideline;", this, new JniObjectReference (__v));
			} finally {
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaBinding']/field[@name='guidelineContentStart']"
	[Register ("guidelineContentStart")]
	public global::AndroidX.ConstraintLayout.Widget.Guideline? GuidelineContentStart {
		get {
			return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline>(_members.InstanceFields.GetObjectValue("guidelineContentStart.Landroidx/constraintlayout/widget/Guideline;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			var __v = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue("guidelineContentStart.Landroidx/constraintlayout/widget/Guideline;", this, new JniObjectReference (__v));
			} finally {
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaBinding']/field[@name='metaAvailableLanguagesBarrier']"
	[Register ("metaAvailableLanguagesBarrier")]
	public global::AndroidX.ConstraintLayout.Widget.Barrier? MetaAvailableLanguagesBarrier {
		get {
			// A ConstraintLayout barrier. The setter below only replaces the reference held in the
			// Java field; it does not move anything in the view hierarchy.
			return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Barrier>(_members.InstanceFields.GetObjectValue("metaAvailableLanguagesBarrier.Landroidx/constraintlayout/widget/Barrier;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			var __v = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue("metaAvailableLanguagesBarrier.Landroidx/constraintlayout/widget/Barrier;", this, new JniObjectReference (__v));
			} finally {
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	/// <summary>
	/// Built once, when the type is first used. The Java class name here must equal the one in the
	/// Register attribute, because every field and method key in this class is resolved against it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerDownloadMetaBinding", typeof (ComponentPlayerDownloadMetaBinding));

	/// <summary>
	/// GetObject uses this constructor to wrap an existing Java object. The transfer argument says
	/// how ownership of javaReference passes to the new peer.
	/// </summary>
	internal ComponentPlayerDownloadMetaBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaBinding']/method[@name='getRoot' and count(parameter)=0]"
	public global::Android.Views.View Root {
		// The JNI signature declares a ConstraintLayout return, but the result is wrapped as View,
		// which is the type the IViewBinding Root property uses.
		[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
		get {
			// InvokeAbstractObjectMethod dispatches virtually on the Java object with no arguments
			// (null args). The returned local reference is handed to GetObject, which takes it
			// over.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.InstanceMethods.InvokeAbstractObjectMethod ("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
	[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerDownloadMetaBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerDownloadMetaBinding? Bind (global::Android.Views.View rootView)
	{
		try {
			// One JNI argument slot, allocated on the stack to match the single View parameter in
			// the signature. It is freed when the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null rootView is passed as a null Java reference instead of throwing here, which
			// leaves any handling of it to the Java bind method.
			__args [0] = new JniArgumentValue (rootView == null ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			// Method keys use the form name, dot, JNI signature. So bind.(Landroid/view/View;)L…;
			// selects the bind overload that takes one View and returns this binding class.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerDownloadMetaBinding;", __args);
			// GetObject wraps the returned object as this type and takes over the local reference,
			// so it is not deleted here.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerDownloadMetaBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps rootView's managed peer reachable until the Java call is done. This stops a
			// collection from releasing the handle stored in __args in the middle of the call.
			GC.KeepAlive (rootView);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
	[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerDownloadMetaBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerDownloadMetaBinding Inflate (global::Android.Views.LayoutInflater inflater)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Uses the same null-to-zero conversion as Bind. This overload sends no parent and no
			// attach flag, so whatever the Java one-argument inflate does for those applies.
			__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerDownloadMetaBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerDownloadMetaBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (inflater);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
	[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerDownloadMetaBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerDownloadMetaBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
	{
		try {
			// Three slots, in the order of the JNI signature (LayoutInflater, ViewGroup, Z). The
			// __args entries must follow that order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			// The bool becomes a JNI boolean, which is the Z in the signature.
			__args [2] = new JniArgumentValue (attachToParent);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerDownloadMetaBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerDownloadMetaBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both object arguments are kept alive until the call ends. attachToParent is a value
			// copied into __args, so it needs no such guard.
			GC.KeepAlive (inflater);
			GC.KeepAlive (parent);
		}
	}

}
