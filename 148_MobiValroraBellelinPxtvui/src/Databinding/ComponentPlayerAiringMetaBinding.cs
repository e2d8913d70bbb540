/*
 * Wraps one Java view-binding object for a player airing-metadata layout so C# code can reach its
 * widgets. Callers get an instance from Bind, which wraps an existing view tree, or from an
 * Inflate overload, which builds one through a LayoutInflater. Each property then reads or writes
 * one Java instance field through JNI and returns a managed wrapper for the widget stored there.
 * All lookups go through the static _members table, and every lookup string joins a Java member
 * name to its JNI signature, so both must match the Java class exactly or the lookup fails at run
 * time.
 */
#pragma warning disable 1591

using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerAiringMetaBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerAiringMetaBinding", DoNotGenerateAcw=true)]
	public sealed class ComponentPlayerAiringMetaBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
	{

		/// <summary>
		/// Handle of the Java class object, read from _members, for code in this assembly that
		/// needs the raw class reference for JNI calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same static _members table that every property and
		/// method here uses, so base-class JNI calls resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class handle as class_ref. Together with ThresholdType it tells the
		/// base class which Java class and managed type this wrapper was bound for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members when it was built, which is this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Takes an existing Java reference rather than creating a Java object. GetObject in the
		/// getters, Bind and Inflate reaches this wrapper type through it, and transfer says
		/// whether the new wrapper takes over that reference.
		/// </summary>
		internal ComponentPlayerAiringMetaBinding (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once per type from the slash-separated Java class name and this managed type. The
		/// field and method caches it holds are shared by every instance, and it must exist before
		/// any property or static method runs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerAiringMetaBinding", typeof (ComponentPlayerAiringMetaBinding));

		// Field.Set:android.widget.TextView airingMetaAvailability
		[global::Android.Runtime.Register ("airingMetaAvailability")]
		public global::Android.Widget.TextView AiringMetaAvailability {
			// The field value comes back as a local JNI reference; TransferLocalRef makes the
			// returned wrapper own it, so nothing else deletes it. If the Java field holds null
			// the handle is zero and GetObject returns null.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("airingMetaAvailability.Landroid/widget/TextView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a local reference to the Java peer of value (zero for a null value,
				// which stores null in the field), so the Java field gets a reference that lives
				// through the SetValue call.
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("airingMetaAvailability.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					// Runs even when SetValue throws, so each set releases its local reference and
					// repeated sets do not pile up references in the local table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Field.Set:mobi.valrora.bellelin.pxtvui.ui.common.views.ImageTextButton airingMetaBtnrecord
		[global::Android.Runtime.Register ("airingMetaBtnrecord")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton AiringMetaBtnrecord {
			// Same read pattern as the TextView fields, but typed as the project's
			// ImageTextButton, so that class's managed wrapper must be available for GetObject to
			// return it.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.ImageTextButton> (_members.InstanceFields.GetObjectValue ("airingMetaBtnrecord.Lmobi/valrora/bellelin/pxtvui/ui/common/views/ImageTextButton;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same local-reference handling as the other setters: the reference is created
				// here and deleted in the finally below.
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("airingMetaBtnrecord.Lmobi/valrora/bellelin/pxtvui/ui/common/views/ImageTextButton;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Field.Set:android.widget.ImageView airingMetaChannellogo
		[global::Android.Runtime.Register ("airingMetaChannellogo")]
		public global::Android.Widget.ImageView AiringMetaChannellogo {
			get {
				// Returns the logo image view; the descriptor string names ImageView, so changing
				// the Java field's declared type means changing this string too.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("airingMetaChannellogo.Landroid/widget/ImageView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("airingMetaChannellogo.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Field.Set:android.widget.TextView airingMetaDatetime
		[global::Android.Runtime.Register ("airingMetaDatetime")]
		public global::Android.Widget.TextView AiringMetaDatetime {
			get {
				// Each TextView property below follows the AiringMetaAvailability pattern; only
				// the field name in the lookup string differs.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("airingMetaDatetime.Landroid/widget/TextView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("airingMetaDatetime.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Field.Set:mobi.valrora.bellelin.pxtvui.ui.views.IconsMetadataView airingMetaIcons
		[global::Android.Runtime.Register ("airingMetaIcons")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.IconsMetadataView AiringMetaIcons {
			get {
				// Typed as the project's IconsMetadataView rather than a platform widget, and the
				// lookup string carries that class's full package path.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.IconsMetadataView> (_members.InstanceFields.GetObjectValue ("airingMetaIcons.Lmobi/valrora/bellelin/pxtvui/ui/views/IconsMetadataView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("airingMetaIcons.Lmobi/valrora/bellelin/pxtvui/ui/views/IconsMetadataView;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Field.Set:android.widget.TextView airingMetaLive
		[global::Android.Runtime.Register ("airingMetaLive")]
		public global::Android.Widget.TextView AiringMetaLive {
			get {
				// Reads the field that holds the live-label text view.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("airingMetaLive.Landroid/widget/TextView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("airingMetaLive.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Field.Set:android.widget.TextView airingMetaSubtitle
		[global::Android.Runtime.Register ("airingMetaSubtitle")]
		public global::Android.Widget.TextView AiringMetaSubtitle {
			get {
				// Reads the field that holds the subtitle text view.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("airingMetaSubtitle.Landroid/widget/TextView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("airingMetaSubtitle.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Field.Set:android.widget.TextView airingMetaSynopsis
		[global::Android.Runtime.Register ("airingMetaSynopsis")]
		public global::Android.Widget.TextView AiringMetaSynopsis {
			get {
				// Reads the field that holds the synopsis text view.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("airingMetaSynopsis.Landroid/widget/TextView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("airingMetaSynopsis.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Field.Set:android.widget.TextView airingMetaSynopsisSubtext
		[global::Android.Runtime.Register ("airingMetaSynopsisSubtext")]
		public global::Android.Widget.TextView AiringMetaSynopsisSubtext {
			get {
				// Reads the field that holds the synopsis subtext view; the name differs from
				// airingMetaSynopsis only by its suffix, so keep the two lookup strings apart when
				// editing.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("airingMetaSynopsisSubtext.Landroid/widget/TextView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("airingMetaSynopsisSubtext.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Field.Set:android.widget.TextView airingMetaTitle
		[global::Android.Runtime.Register ("airingMetaTitle")]
		public global::Android.Widget.TextView AiringMetaTitle {
			get {
				// Reads the field that holds the title text view.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("airingMetaTitle.Landroid/widget/TextView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("airingMetaTitle.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Field.Set:androidx.constraintlayout.widget.Barrier barrierPrimaryButtons
		[global::Android.Runtime.Register ("barrierPrimaryButtons")]
		public global::AndroidX.ConstraintLayout.Widget.Barrier BarrierPrimaryButtons {
			get {
				// The Barrier is a ConstraintLayout helper, so the getter returns a constraint
				// helper object rather than a content widget.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Barrier> (_members.InstanceFields.GetObjectValue ("barrierPrimaryButtons.Landroidx/constraintlayout/widget/Barrier;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("barrierPrimaryButtons.Landroidx/constraintlayout/widget/Barrier;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Field.Set:mobi.valrora.bellelin.pxtvui.databinding.ComponentButtonInteractivePlayerStraightBinding buttonRequestInteractivePlayer
		[global::Android.Runtime.Register ("buttonRequestInteractivePlayer")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentButtonInteractivePlayerStraightBinding ButtonRequestInteractivePlayer {
			get {
				// The field holds another binding object rather than a view, so callers reach the
				// button's own widgets through the properties of
				// ComponentButtonInteractivePlayerStraightBinding.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentButtonInteractivePlayerStraightBinding> (_members.InstanceFields.GetObjectValue ("buttonRequestInteractivePlayer.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerStraightBinding;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("buttonRequestInteractivePlayer.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentButtonInteractivePlayerStraightBinding;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Field.Set:androidx.constraintlayout.widget.Guideline guidelineContentEnd
		[global::Android.Runtime.Register ("guidelineContentEnd")]
		public global::AndroidX.ConstraintLayout.Widget.Guideline GuidelineContentEnd {
			get {
				// Guidelines are ConstraintLayout helpers; this one and GuidelineContentStart
				// differ only in the field name inside the lookup string.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline> (_members.InstanceFields.GetObjectValue ("guidelineContentEnd.Landroidx/constraintlayout/widget/Guideline;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("guidelineContentEnd.Landroidx/constraintlayout/widget/Guideline;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Field.Set:androidx.constraintlayout.widget.Guideline guidelineContentStart
		[global::Android.Runtime.Register ("guidelineContentStart")]
		public global::AndroidX.ConstraintLayout.Widget.Guideline GuidelineContentStart {
			get {
				// Reads the start-side guideline field with the same Guideline descriptor as
				// GuidelineContentEnd.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline> (_members.InstanceFields.GetObjectValue ("guidelineContentStart.Landroidx/constraintlayout/widget/Guideline;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("guidelineContentStart.Landroidx/constraintlayout/widget/Guideline;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Field.Set:mobi.valrora.bellelin.pxtvui.ui.common.views.WarningLabel warningDecoder
		[global::Android.Runtime.Register ("warningDecoder")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.WarningLabel WarningDecoder {
			get {
				// Both warning properties use the project's WarningLabel type; this one reads
				// warningDecoder.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.WarningLabel> (_members.InstanceFields.GetObjectValue ("warningDecoder.Lmobi/valrora/bellelin/pxtvui/ui/common/views/WarningLabel;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("warningDecoder.Lmobi/valrora/bellelin/pxtvui/ui/common/views/WarningLabel;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Field.Set:mobi.valrora.bellelin.pxtvui.ui.common.views.WarningLabel warningSubscription
		[global::Android.Runtime.Register ("warningSubscription")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.WarningLabel WarningSubscription {
			get {
				// Reads warningSubscription with the same WarningLabel descriptor as
				// WarningDecoder.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.WarningLabel> (_members.InstanceFields.GetObjectValue ("warningSubscription.Lmobi/valrora/bellelin/pxtvui/ui/common/views/WarningLabel;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("warningSubscription.Lmobi/valrora/bellelin/pxtvui/ui/common/views/WarningLabel;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerAiringMetaBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			[global::Android.Runtime.Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				// InvokeAbstractObjectMethod dispatches on the object's runtime Java class. The
				// Java method is declared to return a ConstraintLayout while the property is typed
				// View to satisfy IViewBinding; the signature string must keep the
				// ConstraintLayout descriptor because JNI matches the full signature.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerAiringMetaBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerAiringMetaBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerAiringMetaBinding Bind (global::Android.Views.View rootView)
		{
			try {
				// One argument slot on the stack; it lives only for this call, which is all the
				// JNI call needs.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null rootView is passed to Java as a null reference instead of throwing here,
				// so Java's bind decides what a null view means.
				__args [0] = new global::Java.Interop.JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerAiringMetaBinding;", __args);
				// The static call returns a local reference that TransferLocalRef hands to the new
				// wrapper, which is built through the internal constructor.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerAiringMetaBinding> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the rootView wrapper reachable until the JNI call has returned, so the
				// handle copied into __args is not released by garbage collection mid-call.
				GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerAiringMetaBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerAiringMetaBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerAiringMetaBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Single-argument overload: only the inflater is passed, and no parent is given to
				// Java.
				__args [0] = new global::Java.Interop.JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerAiringMetaBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerAiringMetaBinding> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerAiringMetaBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerAiringMetaBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerAiringMetaBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			try {
				// Three slots, filled in the order of the Java signature: inflater, parent, then
				// the attach flag.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// Passed as a JNI boolean matching the Z in the signature; parent may be null, in
				// which case Java receives a null ViewGroup.
				__args [2] = new global::Java.Interop.JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerAiringMetaBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerAiringMetaBinding> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both object arguments are kept alive past the call; attachToParent is a value
				// and needs no such guard.
				GC.KeepAlive (inflater);
				GC.KeepAlive (parent);
			}
		}

	}
}
