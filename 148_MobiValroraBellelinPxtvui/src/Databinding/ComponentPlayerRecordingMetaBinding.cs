/*
 * Exposes a Java view-binding class to .NET. Each property reads or writes one instance field of
 * the Java object over JNI. The static Bind and Inflate methods call the Java factories and wrap
 * the object they return, and Root calls the Java getRoot. All JNI lookups go through the single
 * static _members table, which is keyed by the Java class name. The threshold members report that
 * class and this managed type to the Java.Lang.Object base. No view is cached on the managed side,
 * so every access goes to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerRecordingMetaBinding", DoNotGenerateAcw=true)]
	public sealed class ComponentPlayerRecordingMetaBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/field[@name='guidelineContentEnd']"
		[Register ("guidelineContentEnd")]
		public global::AndroidX.ConstraintLayout.Widget.Guideline? GuidelineContentEnd {
			// Nothing is stored on the managed side, so each get makes a new JNI field read;
			// callers that touch a view often can keep the returned wrapper instead of reading
			// again.
			get {
				// The key is the Java field name, a dot, then the JNI type descriptor. If either
				// part does not match the Java class, the lookup fails at run time, not at compile
				// time.
				var __v = _members.InstanceFields.GetObjectValue ("guidelineContentEnd.Landroidx/constraintlayout/widget/Guideline;", this);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which then owns it. A field holding Java null has a zero handle and comes back
				// as null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter writes straight into the Java field, replacing whatever view the binding
			// held there. It does not touch the layout itself.
			set {
				// A null value gives a zero handle here, so assigning null stores Java null in the
				// field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The raw handle is only wrapped for the call; ownership stays with
					// native_value, which is why the finally block below frees it.
					_members.InstanceFields.SetValue ("guidelineContentEnd.Landroidx/constraintlayout/widget/Guideline;", this, new JniObjectReference (native_value));
				} finally {
					// The local reference is deleted even if SetValue throws. Without this, each
					// set would leave one local reference behind in the calling thread's frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/field[@name='guidelineContentStart']"
		[Register ("guidelineContentStart")]
		public global::AndroidX.ConstraintLayout.Widget.Guideline? GuidelineContentStart {
			get {
				// Same read path as GuidelineContentEnd. Only the field key and the wrapper type
				// differ, and both must agree with the descriptor after the dot.
				var __v = _members.InstanceFields.GetObjectValue ("guidelineContentStart.Landroidx/constraintlayout/widget/Guideline;", this);
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a new local reference for the duration of the write, and
				// the finally block releases it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("guidelineContentStart.Landroidx/constraintlayout/widget/Guideline;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/field[@name='recordingMetaAvailability']"
		[Register ("recordingMetaAvailability")]
		public global::Android.Widget.TextView? RecordingMetaAvailability {
			get {
				// Reads a TextView field. The descriptor names android/widget/TextView, matching
				// the generic argument on the next line.
				var __v = _members.InstanceFields.GetObjectValue ("recordingMetaAvailability.Landroid/widget/TextView;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed TextView to a local JNI handle for the write; null becomes
				// a zero handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recordingMetaAvailability.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/field[@name='recordingMetaCast']"
		[Register ("recordingMetaCast")]
		public global::Android.Widget.TextView? RecordingMetaCast {
			get {
				// Each call makes a new JNI read and wrap. Reading twice can return two wrapper
				// instances for the same Java view.
				var __v = _members.InstanceFields.GetObjectValue ("recordingMetaCast.Landroid/widget/TextView;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The write path matches the other setters: local handle, SetValue, then delete in
				// finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recordingMetaCast.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/field[@name='recordingMetaChannellogo']"
		[Register ("recordingMetaChannellogo")]
		public global::Android.Widget.ImageView? RecordingMetaChannellogo {
			get {
				// The only ImageView field; its descriptor uses android/widget/ImageView, so the
				// wrapper type on the next line must stay ImageView.
				var __v = _members.InstanceFields.GetObjectValue ("recordingMetaChannellogo.Landroid/widget/ImageView;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local handle is needed because SetValue takes a JniObjectReference rather than
				// a managed object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recordingMetaChannellogo.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/field[@name='recordingMetaDirectors']"
		[Register ("recordingMetaDirectors")]
		public global::Android.Widget.TextView? RecordingMetaDirectors {
			get {
				// Reads the TextView field keyed as recordingMetaDirectors.
				var __v = _members.InstanceFields.GetObjectValue ("recordingMetaDirectors.Landroid/widget/TextView;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value clears the Java field, as in every setter here.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recordingMetaDirectors.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/field[@name='recordingMetaExpirationLabel']"
		[Register ("recordingMetaExpirationLabel")]
		public global::Android.Widget.TextView? RecordingMetaExpirationLabel {
			get {
				// Reads the TextView field keyed as recordingMetaExpirationLabel.
				var __v = _members.InstanceFields.GetObjectValue ("recordingMetaExpirationLabel.Landroid/widget/TextView;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The handle is released in finally whatever SetValue does.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recordingMetaExpirationLabel.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/field[@name='recordingMetaIcons']"
		[Register ("recordingMetaIcons")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.IconsMetadataView? RecordingMetaIcons {
			get {
				// This field's type is an app view class, not a platform widget, so its descriptor
				// carries the full app package path. The managed IconsMetadataView wrapper must be
				// registered for that Java class for the typed wrap to work.
				var __v = _members.InstanceFields.GetObjectValue ("recordingMetaIcons.Lmobi/valrora/bellelin/pxtvui/ui/views/IconsMetadataView;", this);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.IconsMetadataView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the IconsMetadataView wrapper to a local handle for the write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recordingMetaIcons.Lmobi/valrora/bellelin/pxtvui/ui/views/IconsMetadataView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/field[@name='recordingMetaInfo']"
		[Register ("recordingMetaInfo")]
		public global::Android.Widget.TextView? RecordingMetaInfo {
			get {
				// Reads the TextView field keyed as recordingMetaInfo.
				var __v = _members.InstanceFields.GetObjectValue ("recordingMetaInfo.Landroid/widget/TextView;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The same local-handle write as every other setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recordingMetaInfo.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/field[@name='recordingMetaRecordButton']"
		[Register ("recordingMetaRecordButton")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton? RecordingMetaRecordButton {
			get {
				// Another app view type; the descriptor and the generic argument both name
				// ImageTextButton and must change together.
				var __v = _members.InstanceFields.GetObjectValue ("recordingMetaRecordButton.Lmobi/valrora/bellelin/pxtvui/ui/common/views/ImageTextButton;", this);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the ImageTextButton wrapper to a local handle; null clears the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recordingMetaRecordButton.Lmobi/valrora/bellelin/pxtvui/ui/common/views/ImageTextButton;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/field[@name='recordingMetaSubtitle']"
		[Register ("recordingMetaSubtitle")]
		public global::Android.Widget.TextView? RecordingMetaSubtitle {
			get {
				// Reads the TextView field keyed as recordingMetaSubtitle.
				var __v = _members.InstanceFields.GetObjectValue ("recordingMetaSubtitle.Landroid/widget/TextView;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recordingMetaSubtitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/field[@name='recordingMetaSynopsis']"
		[Register ("recordingMetaSynopsis")]
		public global::Android.Widget.TextView? RecordingMetaSynopsis {
			get {
				// Reads the TextView field keyed as recordingMetaSynopsis.
				var __v = _members.InstanceFields.GetObjectValue ("recordingMetaSynopsis.Landroid/widget/TextView;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recordingMetaSynopsis.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/field[@name='recordingMetaTitle']"
		[Register ("recordingMetaTitle")]
		public global::Android.Widget.TextView? RecordingMetaTitle {
			get {
				// Reads the TextView field keyed as recordingMetaTitle.
				var __v = _members.InstanceFields.GetObjectValue ("recordingMetaTitle.Landroid/widget/TextView;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recordingMetaTitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/field[@name='warningDecoder']"
		[Register ("warningDecoder")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.WarningLabel? WarningDecoder {
			get {
				// Two fields share the WarningLabel type; only the field name before the dot tells
				// them apart.
				var __v = _members.InstanceFields.GetObjectValue ("warningDecoder.Lmobi/valrora/bellelin/pxtvui/ui/common/views/WarningLabel;", this);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.WarningLabel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("warningDecoder.Lmobi/valrora/bellelin/pxtvui/ui/common/views/WarningLabel;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/field[@name='warningSubscription']"
		[Register ("warningSubscription")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.WarningLabel? WarningSubscription {
			get {
				// The second WarningLabel field, keyed as warningSubscription.
				var __v = _members.InstanceFields.GetObjectValue ("warningSubscription.Lmobi/valrora/bellelin/pxtvui/ui/common/views/WarningLabel;", this);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.WarningLabel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The last field setter, using the same release-in-finally pattern.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("warningSubscription.Lmobi/valrora/bellelin/pxtvui/ui/common/views/WarningLabel;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The new modifier hides the base class_ref, so code that refers to this type gets this
		/// Java class handle and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One static table per managed type caches the JNI class and member lookups. Its Java
		/// class name must match the Register attribute on the class, or every field and method
		/// call on this type fails.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This static field is only used by trimmable types which will not be trimmed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This static field is only used by types which are not AOT compiled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "This static field is only used by types which will not be trimmed")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerRecordingMetaBinding", typeof (ComponentPlayerRecordingMetaBinding));

		/// <summary>
		/// Giving the base class this type's table makes inherited Java.Lang.Object calls resolve
		/// members on the binding class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle the base class compares against when it picks how to dispatch
		/// calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same table so the two stay in
		/// step.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps an existing Java object, for example
		/// through the GetObject calls in Bind and Inflate. The transfer value says whether the
		/// wrapper takes over the passed reference.
		/// </summary>
		internal ComponentPlayerRecordingMetaBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/method[@name='getRoot' and count(parameter)=0]"
		[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
		public unsafe global::Android.Views.View Root {
			// No arguments are passed, so the argument pointer is null. The Java method is
			// declared to return a ConstraintLayout, but the result is wrapped as a plain View, as
			// the property type requires.
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerRecordingMetaBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerRecordingMetaBinding Bind (global::Android.Views.View rootView)
		{
			// The method key pairs the Java method name with its full JNI signature, so the
			// single-View overload is chosen.
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerRecordingMetaBinding;";
			try {
				// One argument slot on the stack; nothing is allocated on the heap for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is passed as a zero handle, so the Java method receives null.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference passes to the new wrapper, which the internal
				// constructor creates.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerRecordingMetaBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed rootView reachable until after the call, so its Java object is
				// not collected while its handle is still in use.
				GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerRecordingMetaBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerRecordingMetaBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			// This overload passes only the inflater; it has no parent or attach flag.
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerRecordingMetaBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null inflater is passed as a zero handle.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerRecordingMetaBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the inflater wrapper alive until the static call has finished with its
				// handle.
				GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerRecordingMetaBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerRecordingMetaBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			// The three-argument overload; the JNI signature ends in Z for the boolean attach
			// flag.
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerRecordingMetaBinding;";
			try {
				// Three slots are needed, in the same order as the Java parameters: inflater,
				// parent, attach flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// Passed as a JNI boolean; true asks the Java inflate to attach the new layout to
				// parent.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerRecordingMetaBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both reference arguments are kept alive; attachToParent is a plain value and
				// needs no keep-alive.
				GC.KeepAlive (inflater);
				GC.KeepAlive (parent);
			}
		}
	}
}
