/*
 * Gives managed code typed access to the views of one list-item layout by wrapping a Java object
 * of the class named in the Register attribute. A caller first gets an instance from Bind, on an
 * already inflated root view, or from one of the two Inflate overloads. Each of these calls the
 * Java static method of the same name and wraps the reference it returns. The view properties then
 * read and write the Java object's instance fields directly, by field name and JNI type signature,
 * and Root calls the Java getRoot method. Every member lookup goes through the single static
 * _members table, keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	/// <summary>
	/// Maps this sealed wrapper onto the Java class named here. With DoNotGenerateAcw set, no
	/// Java-side class is built for it, so that Java class must already exist in the app at
	/// runtime.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ListItemAiringLiveBinding", DoNotGenerateAcw=true)]
	public sealed class ListItemAiringLiveBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
	{
		/// <summary>
		/// Every view property in this class follows one pattern. The getter fetches the Java
		/// field's current object and the setter stores a new one, so nothing is cached on the
		/// managed side and a change made from Java shows on the next read.
		/// </summary>
		[global::Android.Runtime.Register ("barrierMaxEndIcons")]
		public global::AndroidX.ConstraintLayout.Widget.Barrier BarrierMaxEndIcons {
			get {
				// GetObjectValue returns a local reference to the field's object. TransferLocalRef
				// hands ownership of that reference to GetObject, which releases it once the
				// managed wrapper is found or created, so repeated reads do not leave local
				// references behind.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Barrier> (_members.InstanceFields.GetObjectValue ("barrierMaxEndIcons.Landroidx/constraintlayout/widget/Barrier;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The identifier is the field name, a dot, and the field's JNI type signature. It
				// must match the Java field exactly, or the field lookup fails at runtime.
				var __id = "barrierMaxEndIcons.Landroidx/constraintlayout/widget/Barrier;";
				// Makes a new local reference for the value, so the handle passed to Java is
				// separate from the wrapper's own reference and can be freed right after the
				// store.
				nint __value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The Invalid reference type marks this JniObjectReference as not owning the
					// handle, so SetValue does not release it. Releasing stays with the finally
					// block below.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value, JniObjectReferenceType.Invalid));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws. The
					// Java field now refers to the object by itself, so this deletion does not
					// clear the field.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// Follows the same pattern, typed as a ConstraintLayout Guideline. The property type and
		/// the class in the JNI signature have to name the same class, or the getter wraps the
		/// field's object as the wrong type.
		/// </summary>
		[global::Android.Runtime.Register ("guidelineMaxEndIcons")]
		public global::AndroidX.ConstraintLayout.Widget.Guideline GuidelineMaxEndIcons {
			get {
				// The field's signature and the type argument of GetObject both name Guideline.
				// Editing one without the other breaks the read.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline> (_members.InstanceFields.GetObjectValue ("guidelineMaxEndIcons.Landroidx/constraintlayout/widget/Guideline;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "guidelineMaxEndIcons.Landroidx/constraintlayout/widget/Guideline;";
				nint __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// This is the first of nine ImageView properties. They differ only in the Java field name
		/// inside the identifier string.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewAiring")]
		public global::Android.Widget.ImageView ImageviewAiring {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewAiring.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "imageviewAiring.Landroid/widget/ImageView;";
				// Assigning here only changes which object the Java field points at. It does not
				// add the view to the layout or remove the old one, so it changes what later reads
				// return, not what is on screen.
				nint __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// Same ImageView pattern. Renaming the property is harmless, but the field name in the
		/// identifier strings must stay as the Java class declares it.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconAge")]
		public global::Android.Widget.ImageView ImageviewIconAge {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAge.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "imageviewIconAge.Landroid/widget/ImageView;";
				nint __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// Same ImageView pattern. The getter and setter each repeat the identifier string, so a
		/// rename on the Java side needs both copies updated.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconAudioDescription")]
		public global::Android.Widget.ImageView ImageviewIconAudioDescription {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAudioDescription.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "imageviewIconAudioDescription.Landroid/widget/ImageView;";
				nint __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// Same ImageView pattern, with its own field name in both identifier strings.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconClosedCaption")]
		public global::Android.Widget.ImageView ImageviewIconClosedCaption {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconClosedCaption.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "imageviewIconClosedCaption.Landroid/widget/ImageView;";
				nint __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// Same ImageView pattern. Each read returns whatever the Java field holds at that moment,
		/// so reading twice can give different objects if Java code reassigned the field in
		/// between.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconInteractivePlayer")]
		public global::Android.Widget.ImageView ImageviewIconInteractivePlayer {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconInteractivePlayer.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "imageviewIconInteractivePlayer.Landroid/widget/ImageView;";
				nint __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// Same ImageView pattern, backed by its own Java field.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconLocked")]
		public global::Android.Widget.ImageView ImageviewIconLocked {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconLocked.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "imageviewIconLocked.Landroid/widget/ImageView;";
				nint __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// Same ImageView pattern, backed by its own Java field.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconNotPlayable")]
		public global::Android.Widget.ImageView ImageviewIconNotPlayable {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconNotPlayable.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "imageviewIconNotPlayable.Landroid/widget/ImageView;";
				nint __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// Same ImageView pattern, backed by its own Java field.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconRecording")]
		public global::Android.Widget.ImageView ImageviewIconRecording {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconRecording.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "imageviewIconRecording.Landroid/widget/ImageView;";
				nint __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// This is the last of the nine ImageView properties. It uses the same field-backed getter
		/// and setter.
		/// </summary>
		[global::Android.Runtime.Register ("imageviewIconReplay")]
		public global::Android.Widget.ImageView ImageviewIconReplay {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconReplay.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "imageviewIconReplay.Landroid/widget/ImageView;";
				nint __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// Typed as ProgressBar, and its JNI signature names android/widget/ProgressBar to match.
		/// </summary>
		[global::Android.Runtime.Register ("progressBarEpg")]
		public global::Android.Widget.ProgressBar ProgressBarEpg {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ProgressBar> (_members.InstanceFields.GetObjectValue ("progressBarEpg.Landroid/widget/ProgressBar;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "progressBarEpg.Landroid/widget/ProgressBar;";
				nint __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// This is the first of three TextView properties. Each signature ends in
		/// android/widget/TextView.
		/// </summary>
		[global::Android.Runtime.Register ("textviewBroadcastTime")]
		public global::Android.Widget.TextView TextviewBroadcastTime {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewBroadcastTime.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "textviewBroadcastTime.Landroid/widget/TextView;";
				nint __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// Same TextView pattern, backed by its own Java field.
		/// </summary>
		[global::Android.Runtime.Register ("textviewLive")]
		public global::Android.Widget.TextView TextviewLive {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewLive.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "textviewLive.Landroid/widget/TextView;";
				nint __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// This is the last of the three TextView properties.
		/// </summary>
		[global::Android.Runtime.Register ("textviewTitle")]
		public global::Android.Widget.TextView TextviewTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "textviewTitle.Landroid/widget/TextView;";
				nint __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// Typed as the base View class, matching the android/view/View signature. Callers get no
		/// widget-specific members from it without a cast.
		/// </summary>
		[global::Android.Runtime.Register ("viewMetaInfoBackground")]
		public global::Android.Views.View ViewMetaInfoBackground {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("viewMetaInfoBackground.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "viewMetaInfoBackground.Landroid/view/View;";
				nint __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// This is the one member table for the Java class. Field access, getRoot, bind and inflate
		/// all resolve their JNI IDs through it. The class name string must equal the one in the
		/// Register attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemAiringLiveBinding", typeof (ListItemAiringLiveBinding));

		/// <summary>
		/// Raw handle of the Java class reference held by _members, for use by code elsewhere in
		/// the assembly.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared table, so that the base class resolves members against this Java
			// class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Reports the same Java class handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type recorded in _members, which is this class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Takes an existing JNI handle and an ownership mode. This is the constructor shape
		/// GetObject uses to wrap handles that come back from Java, such as the results of Bind and
		/// Inflate.
		/// </summary>
		internal ListItemAiringLiveBinding (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Root view of this ViewBinding, which is <code>ConstraintLayout</code>.
		/// </summary>
		public unsafe global::Android.Views.View Root {
			// The Java method is declared to return ConstraintLayout, but the property exposes it
			// as View. Callers must cast to reach ConstraintLayout members.
			[global::Android.Runtime.Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				try {
					// Makes a virtual call with no arguments, so the call dispatches to getRoot on
					// the Java object's actual class. The local reference it returns is handed to
					// GetObject, as in the field getters.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Binds to views that already exist: the Java bind method receives the root view and
		/// returns a new binding object, which is wrapped here.
		/// </summary>
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemAiringLiveBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemAiringLiveBinding Bind (global::Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemAiringLiveBinding;";
			try {
				// Reserves one argument slot on the stack for the single parameter. The call makes
				// no heap allocation for its arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is sent as a zero handle, which JNI treats as Java null. What
				// bind does with it is decided on the Java side.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				// Calls the static Java method whose ID _members resolves from the name and
				// signature in __id.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemAiringLiveBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle went into the argument array. KeepAlive keeps rootView
				// reachable until the call returns, so its handle cannot be released while Java is
				// still using it.
				global::System.GC.KeepAlive (rootView);
			}
		}

		/// <summary>
		/// Builds the layout through the given inflater on the Java side, passing no parent, and
		/// wraps the binding that comes back.
		/// </summary>
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemAiringLiveBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemAiringLiveBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemAiringLiveBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the same null-to-zero-handle mapping as Bind.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemAiringLiveBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the inflater wrapper alive until the Java call has returned, for the same
				// reason as in Bind.
				global::System.GC.KeepAlive (inflater);
			}
		}

		/// <summary>
		/// Passes an optional parent and an attach flag along with the inflater. What the flag does
		/// is decided by the Java inflate method.
		/// </summary>
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemAiringLiveBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemAiringLiveBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemAiringLiveBinding;";
			try {
				// Three slots hold inflater, parent and the flag, in the order of the JNI
				// signature. Reordering them would pass wrong types to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// The C# bool is sent as a JNI boolean argument.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemAiringLiveBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
				// Both object arguments need KeepAlive because only their handles sit in the
				// array. attachToParent is a plain value and needs none.
				global::System.GC.KeepAlive (parent);
			}
		}

	}
}
