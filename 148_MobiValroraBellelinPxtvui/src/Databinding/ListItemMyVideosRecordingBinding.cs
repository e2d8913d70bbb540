/*
 * Wraps a Java view-binding class for one recording list item so managed code can reach its child
 * views through JNI. Every view property reads or writes a Java instance field of the same name,
 * and the static Bind and Inflate methods call the matching Java static methods. Root calls the
 * Java getRoot method. Each call is resolved through the single static _members table. Returned
 * Java references are turned into managed objects by GetObject, which takes ownership of the local
 * reference it is given.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	/// <summary>
	/// DoNotGenerateAcw tells the Android build not to emit a Java wrapper class for this type, so
	/// the Java class under this name must already exist in the app; this type only binds to it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosRecordingBinding", DoNotGenerateAcw=true)]
	public sealed class ListItemMyVideosRecordingBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
	{

		/// <summary>
		/// The Register name is the Java field name. The string passed to the field calls is that
		/// name, a dot, and the field's JNI type descriptor, and both parts must match the Java
		/// class or the runtime lookup fails when the property is first used.
		/// </summary>
		[global::Android.Runtime.Register ("buttonRecordingsOtherOptions")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.LoadableImageView ButtonRecordingsOtherOptions {
			// GetObjectValue returns a local JNI reference to the field's current value, and
			// TransferLocalRef hands that reference to GetObject, which frees it after finding or
			// creating the managed peer; a null field comes back as a zero handle and yields null.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.LoadableImageView> (_members.InstanceFields.GetObjectValue ("buttonRecordingsOtherOptions.Lmobi/valrora/bellelin/pxtvui/ui/common/views/LoadableImageView;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle makes a fresh local reference to the value, or zero when value is
			// null, which stores a Java null. The finally block deletes that reference even if
			// SetValue throws, so repeated writes do not exhaust the local reference table.
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("buttonRecordingsOtherOptions.Lmobi/valrora/bellelin/pxtvui/ui/common/views/LoadableImageView;", this, new global::Java.Interop.JniObjectReference (__v, global::Java.Interop.JniObjectReferenceType.Invalid)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// Same field read and write pattern as above; only the field name and the descriptor for
		/// android.widget.ImageView change, and the managed type given to GetObject must stay in
		/// step with that descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewGradient")]
		public global::Android.Widget.ImageView ImageviewGradient {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewGradient.Landroid/widget/ImageView;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("imageviewGradient.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (__v, global::Java.Interop.JniObjectReferenceType.Invalid)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// Uses the ImageView descriptor; changing the property type without changing the
		/// descriptor string makes the getter's cast and the JNI field type disagree.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconAge")]
		public global::Android.Widget.ImageView ImageviewIconAge {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAge.Landroid/widget/ImageView;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("imageviewIconAge.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (__v, global::Java.Interop.JniObjectReferenceType.Invalid)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// Field name and descriptor must be edited together in the getter and the setter, since
		/// each accessor carries its own copy of the string.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconLocked")]
		public global::Android.Widget.ImageView ImageviewIconLocked {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconLocked.Landroid/widget/ImageView;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("imageviewIconLocked.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (__v, global::Java.Interop.JniObjectReferenceType.Invalid)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// Reads and writes go straight to the Java field on each access, so a value set here is
		/// what the Java side sees, and nothing is cached on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconRecording")]
		public global::Android.Widget.ImageView ImageviewIconRecording {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconRecording.Landroid/widget/ImageView;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("imageviewIconRecording.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (__v, global::Java.Interop.JniObjectReferenceType.Invalid)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// Plain ImageView field, accessed through the same instance-field path as the other image
		/// views.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewLogoSmall")]
		public global::Android.Widget.ImageView ImageviewLogoSmall {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewLogoSmall.Landroid/widget/ImageView;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("imageviewLogoSmall.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (__v, global::Java.Interop.JniObjectReferenceType.Invalid)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// Same ImageView field pattern; each get builds or reuses a managed peer for whatever
		/// object the Java field holds at that moment.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewRecordingThumbnail")]
		public global::Android.Widget.ImageView ImageviewRecordingThumbnail {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewRecordingThumbnail.Landroid/widget/ImageView;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("imageviewRecordingThumbnail.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (__v, global::Java.Interop.JniObjectReferenceType.Invalid)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// Typed as the base android.view.View, so its descriptor is Landroid/view/View; and the
		/// getter returns only View members without a cast.
		/// </summary>
		[global::Android.Runtime.Register ("marginView")]
		public global::Android.Views.View MarginView {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("marginView.Landroid/view/View;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("marginView.Landroid/view/View;", this, new global::Java.Interop.JniObjectReference (__v, global::Java.Interop.JniObjectReferenceType.Invalid)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// ImageView field with a longer Java name; the name in Register, in the getter string and
		/// in the setter string must stay identical.
		/// </summary>
		[global::Android.Runtime.Register ("myVideosImageviewRecordingsIconAudioDescription")]
		public global::Android.Widget.ImageView MyVideosImageviewRecordingsIconAudioDescription {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("myVideosImageviewRecordingsIconAudioDescription.Landroid/widget/ImageView;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("myVideosImageviewRecordingsIconAudioDescription.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (__v, global::Java.Interop.JniObjectReferenceType.Invalid)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// Same ImageView field access as the neighbouring icon properties.
		/// </summary>
		[global::Android.Runtime.Register ("myVideosImageviewRecordingsIconClosedCaption")]
		public global::Android.Widget.ImageView MyVideosImageviewRecordingsIconClosedCaption {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("myVideosImageviewRecordingsIconClosedCaption.Landroid/widget/ImageView;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("myVideosImageviewRecordingsIconClosedCaption.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (__v, global::Java.Interop.JniObjectReferenceType.Invalid)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// Another base View field, using the android/view/View descriptor like MarginView.
		/// </summary>
		[global::Android.Runtime.Register ("spacerIcons")]
		public global::Android.Views.View SpacerIcons {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("spacerIcons.Landroid/view/View;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("spacerIcons.Landroid/view/View;", this, new global::Java.Interop.JniObjectReference (__v, global::Java.Interop.JniObjectReferenceType.Invalid)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// TextView field; its descriptor is Landroid/widget/TextView; and GetObject is asked for a
		/// TextView to match.
		/// </summary>
		[global::Android.Runtime.Register ("textviewExpiring")]
		public global::Android.Widget.TextView TextviewExpiring {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewExpiring.Landroid/widget/TextView;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("textviewExpiring.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (__v, global::Java.Interop.JniObjectReferenceType.Invalid)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// TextView field read and written with the same local-reference handling as the image
		/// fields.
		/// </summary>
		[global::Android.Runtime.Register ("textviewRecordedDescription")]
		public global::Android.Widget.TextView TextviewRecordedDescription {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewRecordedDescription.Landroid/widget/TextView;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("textviewRecordedDescription.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (__v, global::Java.Interop.JniObjectReferenceType.Invalid)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// TextView field; a null set from managed code clears the Java field.
		/// </summary>
		[global::Android.Runtime.Register ("textviewRecordingTitle")]
		public global::Android.Widget.TextView TextviewRecordingTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewRecordingTitle.Landroid/widget/TextView;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("textviewRecordingTitle.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (__v, global::Java.Interop.JniObjectReferenceType.Invalid)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// The field holds another binding object rather than a view, so its descriptor names that
		/// binding's Java class and the getter returns the managed wrapper of that type.
		/// </summary>
		[global::Android.Runtime.Register ("viewOverlayNotPlayable")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentOverlayNotPlayableBinding ViewOverlayNotPlayable {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentOverlayNotPlayableBinding> (_members.InstanceFields.GetObjectValue ("viewOverlayNotPlayable.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("viewOverlayNotPlayable.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", this, new global::Java.Interop.JniObjectReference (__v, global::Java.Interop.JniObjectReferenceType.Invalid)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the member table built for this class, so its own field
		/// and method lookups resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base type's dispatch logic compares against; it is the same
		/// class as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, read from _members so the two always describe
		/// the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference must be wrapped, for example by GetObject in the accessors
		/// below; transfer says whether this peer takes over or copies the incoming reference.
		/// </summary>
		internal ListItemMyVideosRecordingBinding (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once per type and shared by every instance; the Java class name here must match
		/// the Register name on the class, or all field and method lookups fail.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosRecordingBinding", typeof (ListItemMyVideosRecordingBinding));

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemMyVideosRecordingBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// getRoot is declared to return a ConstraintLayout in Java, while the managed property
			// is typed as View; GetObject still wraps the actual object, so callers can cast to
			// the concrete layout type.
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				// Method key is the Java name, a dot, and its full JNI signature, including the
				// ConstraintLayout return type.
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				try {
					// Called through the abstract-method path with no arguments; the result is a
					// local reference that the next line hands to GetObject.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemMyVideosRecordingBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosRecordingBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemMyVideosRecordingBinding Bind (global::Android.Views.View rootView)
		{
			// Key for the static Java bind method that takes a View and returns this binding type.
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosRecordingBinding;";
			try {
				// One JNI argument slot is placed on the stack for the single View parameter, so
				// no heap allocation is made per call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null rootView is passed as a zero handle, meaning Java receives null; any
				// failure that follows comes from the Java method and surfaces as a managed
				// exception.
				__args [0] = new global::Java.Interop.JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				// Static invocation returns a local reference to the new Java binding object,
				// which GetObject then wraps in a peer of this class.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemMyVideosRecordingBinding> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed rootView reachable until the JNI call has finished, so its
				// handle cannot be released while Java is still using it.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemMyVideosRecordingBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosRecordingBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemMyVideosRecordingBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			// Key for the one-argument Java inflate overload that takes only a LayoutInflater.
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosRecordingBinding;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// As in Bind, a null inflater becomes a Java null rather than a managed exception
				// at this point.
				__args [0] = new global::Java.Interop.JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemMyVideosRecordingBinding> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the inflater alive across the native call for the same reason as in Bind.
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemMyVideosRecordingBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosRecordingBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemMyVideosRecordingBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			// Key for the three-argument inflate overload; the trailing Z in the signature is the
			// JNI code for the boolean parameter.
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemMyVideosRecordingBinding;";
			try {
				// Three stack slots, filled in the Java parameter order: inflater, parent, then
				// the flag.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// parent may be null and is then sent as a Java null, in the same way as the
				// inflater.
				__args [1] = new global::Java.Interop.JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// The bool is passed by value as a JNI boolean, so it needs no handle and no
				// KeepAlive.
				__args [2] = new global::Java.Interop.JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemMyVideosRecordingBinding> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both object arguments are kept alive until the call returns, because only their
				// raw handles were copied into the argument slots.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}

	}
}
