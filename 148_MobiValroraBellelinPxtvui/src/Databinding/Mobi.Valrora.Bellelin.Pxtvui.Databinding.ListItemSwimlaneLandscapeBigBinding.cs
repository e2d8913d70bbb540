/*
 * Wraps a Java view-binding class for a list item layout, exposing sixteen view fields, one nested
 * binding and the root view to managed code. As with ListItemSortingOptionBinding, instances come
 * from Bind or an Inflate overload that calls the Java static factory. Every property reads or
 * writes the Java instance field through JNI on each access instead of caching. Getters wrap the
 * returned local reference as a managed peer; setters make a temporary local reference, store it
 * in the field, then release it. All field and method keys live in one static _members table
 * shared by every instance.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ListItemSwimlaneLandscapeBigBinding", DoNotGenerateAcw=true)]
	public sealed class ListItemSwimlaneLandscapeBigBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='barrierIconAreaStart']"
		[Register ("barrierIconAreaStart")]
		public global::AndroidX.ConstraintLayout.Widget.Barrier BarrierIconAreaStart {
			get {
				// Typed as a ConstraintLayout Barrier, a helper that positions other views and
				// draws nothing itself. Its descriptor must name the same class as the Java field,
				// or the JNI lookup fails at run time.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Barrier> (_members.InstanceFields.GetObjectValue ("barrierIconAreaStart.Landroidx/constraintlayout/widget/Barrier;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a new local reference for value, or a zero handle when
				// value is null, which then clears the Java field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("barrierIconAreaStart.Landroidx/constraintlayout/widget/Barrier;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Released even when SetValue throws. Once stored, the Java field holds its
					// own reference, so only this temporary one is dropped.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='imageviewIconAge']"
		[Register ("imageviewIconAge")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ImageviewIconAge {
			get {
				// This is the only image field typed AppCompatImageView; the rest use plain
				// ImageView. A plain ImageView therefore cannot be assigned here, and the
				// descriptor names the AppCompat class.
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAge.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Changes only which view the binding's field points at; the inflated view
					// tree keeps whatever view it already had.
					_members.InstanceFields.SetValue ("imageviewIconAge.Landroidx/appcompat/widget/AppCompatImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='imageviewIconAudioDescription']"
		[Register ("imageviewIconAudioDescription")]
		public global::Android.Widget.ImageView ImageviewIconAudioDescription {
			get {
				// Each read costs a JNI field fetch plus a peer lookup, so code that uses this
				// view several times in one pass can keep the result in a local.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAudioDescription.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// A null value clears the field, and this getter then returns null.
					_members.InstanceFields.SetValue ("imageviewIconAudioDescription.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='imageviewIconClosedCaption']"
		[Register ("imageviewIconClosedCaption")]
		public global::Android.Widget.ImageView ImageviewIconClosedCaption {
			get {
				// The descriptor is the field name, a dot, then the JNI signature of
				// android.widget.ImageView. Renaming the C# property is harmless, but renaming the
				// Java field breaks this string.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconClosedCaption.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// SetValue writes through JNI to the Java object's field, so Java code that
					// reads the binding afterwards sees the new view.
					_members.InstanceFields.SetValue ("imageviewIconClosedCaption.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='imageviewIconInteractivePlayer']"
		[Register ("imageviewIconInteractivePlayer")]
		public global::Android.Widget.ImageView ImageviewIconInteractivePlayer {
			get {
				// With TransferLocalRef, the wrapper takes over the local reference from
				// GetObjectValue, so no DeleteLocalRef is needed here, unlike in the setter.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconInteractivePlayer.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The handle is wrapped as a JniObjectReference only for this call; it stays
					// owned by native_value and is freed below.
					_members.InstanceFields.SetValue ("imageviewIconInteractivePlayer.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='imageviewIconLocked']"
		[Register ("imageviewIconLocked")]
		public global::Android.Widget.ImageView ImageviewIconLocked {
			get {
				// No managed cache sits between this getter and the Java field, so a value
				// assigned from Java shows up on the next read.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconLocked.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The setter's parameter type limits value to ImageView or a subclass, which
					// matches the JNI signature in the key.
					_members.InstanceFields.SetValue ("imageviewIconLocked.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='imageviewIconRecording']"
		[Register ("imageviewIconRecording")]
		public global::Android.Widget.ImageView ImageviewIconRecording {
			get {
				// Returns null if the Java field is null; otherwise it returns a managed wrapper
				// around the ImageView the field holds.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconRecording.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconRecording.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Without this call, each assignment would leave a local reference open until
					// control returns to Java, and the local reference table has a fixed limit.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='imageviewIconReplay']"
		[Register ("imageviewIconReplay")]
		public global::Android.Widget.ImageView ImageviewIconReplay {
			get {
				// The key string ties this property to the Java field named imageviewIconReplay,
				// the same name the Register attribute above carries.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconReplay.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconReplay.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='imageviewLogoSmall']"
		[Register ("imageviewLogoSmall")]
		public global::Android.Widget.ImageView ImageviewLogoSmall {
			get {
				// Exposed as ImageView like most of the icon fields, so any subclass the Java
				// field holds is reached through the ImageView API unless it is cast.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewLogoSmall.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewLogoSmall.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='imageviewStill']"
		[Register ("imageviewStill")]
		public global::Android.Widget.ImageView ImageviewStill {
			get {
				// Reads the field named imageviewStill. Like every getter here, it throws if the
				// Java field's declared type no longer matches the signature in the key.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewStill.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewStill.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='layoutChannelDescription']"
		[Register ("layoutChannelDescription")]
		public global::Android.Views.View LayoutChannelDescription {
			get {
				// Declared as plain View, so callers need JavaCast or a type check to use anything
				// more specific than View members.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("layoutChannelDescription.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("layoutChannelDescription.Landroid/view/View;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='progressBar']"
		[Register ("progressBar")]
		public global::Android.Widget.ProgressBar ProgressBar {
			get {
				// Typed ProgressBar; the setter accepts any ProgressBar, including subclasses,
				// because the JNI signature names only that class.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ProgressBar> (_members.InstanceFields.GetObjectValue ("progressBar.Landroid/widget/ProgressBar;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("progressBar.Landroid/widget/ProgressBar;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='textviewLabel']"
		[Register ("textviewLabel")]
		public global::Android.Widget.TextView TextviewLabel {
			get {
				// This is one of four TextView fields, and each keeps its own key string. Copying
				// a property to add a field therefore means changing both the property name and
				// the field name inside that string.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewLabel.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewLabel.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='textviewSubtitle']"
		[Register ("textviewSubtitle")]
		public global::Android.Widget.TextView TextviewSubtitle {
			get {
				// Uses the same TextView read path as TextviewLabel; a null Java field yields null
				// rather than an exception.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewSubtitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewSubtitle.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='textviewSwimlaneMetadata']"
		[Register ("textviewSwimlaneMetadata")]
		public global::Android.Widget.TextView TextviewSwimlaneMetadata {
			get {
				// The field name in the key must match the Java class exactly, including case,
				// because JNI field lookup is case-sensitive.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewSwimlaneMetadata.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewSwimlaneMetadata.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='textviewTitle']"
		[Register ("textviewTitle")]
		public global::Android.Widget.TextView TextviewTitle {
			get {
				// Reads the field named textviewTitle through JNI on every access and wraps the
				// result as a TextView.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewTitle.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/field[@name='viewOverlayNotPlayable']"
		[Register ("viewOverlayNotPlayable")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentOverlayNotPlayableBinding ViewOverlayNotPlayable {
			get {
				// Unlike the others, this field holds another binding object rather than a view.
				// Its views are reached through that binding's own properties, and each of those
				// is a further JNI round trip.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentOverlayNotPlayableBinding> (_members.InstanceFields.GetObjectValue ("viewOverlayNotPlayable.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Assigning here swaps only the nested binding object; it does not move or
					// replace the views that binding wraps.
					_members.InstanceFields.SetValue ("viewOverlayNotPlayable.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Class handle taken from _members, equal to ThresholdClass; both resolve the Java class
		/// named when _members was built.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Truly unused.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared static table to the base class, so inherited members resolve
			// against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref, reported to the base class as this type's Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, which is this class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts a handle the runtime already holds; transfer says whether the reference now
		/// belongs to this peer.
		/// </summary>
		internal ListItemSwimlaneLandscapeBigBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type. Its Java class name must equal the one in the Register attribute,
		/// or every field and method lookup in this class fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemSwimlaneLandscapeBigBinding", typeof (ListItemSwimlaneLandscapeBigBinding));

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				// Invoked on this instance with no arguments. The Java getter returns a
				// ConstraintLayout, but the result is typed View.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSwimlaneLandscapeBigBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSwimlaneLandscapeBigBinding Bind (global::Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSwimlaneLandscapeBigBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One slot, holding rootView's handle, or zero so that Java receives null.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSwimlaneLandscapeBigBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView reachable until the JNI call finishes, since only its raw handle
				// is stored in __args.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSwimlaneLandscapeBigBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSwimlaneLandscapeBigBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSwimlaneLandscapeBigBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null inflater is passed to Java as null, and what happens then is up to the
				// Java factory.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSwimlaneLandscapeBigBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the inflater wrapper alive for the duration of the call, since the native
				// frame sees only its handle.
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemSwimlaneLandscapeBigBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSwimlaneLandscapeBigBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSwimlaneLandscapeBigBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemSwimlaneLandscapeBigBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// Parent may be null and is then sent as Java null; attachToParent travels as a
				// JNI boolean in the third slot.
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemSwimlaneLandscapeBigBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
				// Both reference arguments are kept alive through the call; the bool is a plain
				// value and needs no such guard.
				global::System.GC.KeepAlive (parent);
			}
		}
	}
}
#pragma warning restore 1591
