/*
 * Exposes a Java view-binding object for one recorded-item list row to C# through JNI, with no
 * managed logic of its own. A caller gets an instance from one of the static factories, Inflate or
 * Bind, which call the Java static methods of the same names and wrap the returned reference. Root
 * and the view properties then read or write members of that same Java object. Every lookup goes
 * through the shared static _members, keyed by JNI name and signature strings, so those strings
 * must keep matching the Java class exactly or the call fails at run time.
 */
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	/// <summary>
	/// Sealed wrapper that takes the Java class's place in C#. DoNotGenerateAcw means no Java
	/// callable wrapper is produced for it, so the Java class named in Register must already exist
	/// in the app. IViewBinding is satisfied by Root alone.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2007:DynamicallyAccessedMemberTypes.All can not be safely propagated to attribute.Type's type parameter T", Justification = "Generated interop code.")]
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ListItemRecordedItemBinding", DoNotGenerateAcw=true)]
	public sealed class ListItemRecordedItemBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		/// <summary>
		/// Java class handle, read through _members on each access and equal to ThresholdClass. The
		/// new modifier hides the base class's member of the same name, so code in this assembly
		/// gets this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Single member table for the class, shared by every instance and by the static factories.
		/// It looks up the Java class by the JNI name given here and resolves fields and methods by
		/// the name-dot-signature keys used below. The typeof argument links it to this managed
		/// type for ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemRecordedItemBinding", typeof (ListItemRecordedItemBinding));

		/// <summary>
		/// Reads and writes the Java instance field buttonRecordingsOtherOptions. The key joins the
		/// field name and its JNI type signature after a dot, and both halves must match the Java
		/// declaration. The getter hands GetObject a fresh local reference with TransferLocalRef,
		/// so the wrapper takes over that reference and no DeleteLocalRef is needed. A null Java
		/// field comes back as null.
		/// </summary>
		[Register ("buttonRecordingsOtherOptions")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.LoadableImageView ButtonRecordingsOtherOptions {
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.LoadableImageView>(_members.InstanceFields.GetObjectValue ("buttonRecordingsOtherOptions.Lmobi/valrora/bellelin/pxtvui/ui/common/views/LoadableImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			// The setter makes its own local reference for value, which is zero when value is null
			// and so stores Java null. It deletes that reference in finally, because SetValue only
			// copies from it into the field; finally frees it even if SetValue throws.
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("buttonRecordingsOtherOptions.Lmobi/valrora/bellelin/pxtvui/ui/common/views/LoadableImageView;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Follows the same get and set pattern as ButtonRecordingsOtherOptions. The signature
		/// names AppCompatImageView, so the managed type and the JNI signature have to change
		/// together if the Java field type does.
		/// </summary>
		[Register ("imageviewIconAge")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ImageviewIconAge {
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView>(_members.InstanceFields.GetObjectValue ("imageviewIconAge.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconAge.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Typed as plain ImageView, although the age and not-playable icons are
		/// AppCompatImageView. Each property's type follows its own Java field declaration, so the
		/// types should not be made uniform on the C# side.
		/// </summary>
		[Register ("imageviewIconLocked")]
		public global::Android.Widget.ImageView ImageviewIconLocked {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("imageviewIconLocked.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconLocked.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The key below must name the field and AppCompatImageView exactly. A typo in either half
		/// makes the lookup fail at run time, not at build time.
		/// </summary>
		[Register ("imageviewIconNotPlayable")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageView ImageviewIconNotPlayable {
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView>(_members.InstanceFields.GetObjectValue ("imageviewIconNotPlayable.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconNotPlayable.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Each read fetches the field's current value from Java, so nothing is cached on the C#
		/// side.
		/// </summary>
		[Register ("imageviewIconRecording")]
		public global::Android.Widget.ImageView ImageviewIconRecording {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("imageviewIconRecording.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewIconRecording.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Setting this replaces the Java field only; it does not touch the view hierarchy under
		/// Root.
		/// </summary>
		[Register ("imageviewRecordingThumbnail")]
		public global::Android.Widget.ImageView ImageviewRecordingThumbnail {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("imageviewRecordingThumbnail.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewRecordingThumbnail.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Declared as the base View type, so callers must cast to reach anything more specific.
		/// The cast holds only if the Java object really is of that type.
		/// </summary>
		[Register ("marginView")]
		public global::Android.Views.View MarginView {
			get { return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.InstanceFields.GetObjectValue ("marginView.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("marginView.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Also a plain View, with the same key rules as the other fields.
		/// </summary>
		[Register ("spacerIcons")]
		public global::Android.Views.View SpacerIcons {
			get { return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.InstanceFields.GetObjectValue ("spacerIcons.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("spacerIcons.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// TextView field read and written the same way; a null from the getter means the Java
		/// field holds null.
		/// </summary>
		[Register ("textviewExpiring")]
		public global::Android.Widget.TextView TextviewExpiring {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue ("textviewExpiring.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewExpiring.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The key is case-sensitive and must match the Java field name exactly.
		/// </summary>
		[Register ("textviewRecordedDescription")]
		public global::Android.Widget.TextView TextviewRecordedDescription {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue ("textviewRecordedDescription.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewRecordedDescription.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern as the other TextView fields.
		/// </summary>
		[Register ("textviewRecordingTitle")]
		public global::Android.Widget.TextView TextviewRecordingTitle {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue ("textviewRecordingTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewRecordingTitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so inherited calls resolve against this
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "Generated interop code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same handle as class_ref, exposed to the base class together with ThresholdType.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "Generated interop code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, here ListItemRecordedItemBinding itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "Generated interop code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only constructor. GetObject calls it to wrap a Java reference, and transfer tells the
		/// base class whether it takes over, copies or leaves the handle.
		/// </summary>
		internal ListItemRecordedItemBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Satisfies IViewBinding. The JNI signature returns ConstraintLayout, but the property is
		/// typed View to match the interface. InvokeAbstractObjectMethod calls the instance method
		/// with no arguments, passed as null, and the returned local reference is handed to the
		/// wrapper.
		/// </summary>
		public unsafe global::Android.Views.View Root {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'UnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface methods can't be trimmed.")]
			[global::Android.Runtime.Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")] get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls the Java static bind with rootView and wraps the returned binding object. A null
		/// rootView goes across as a zero handle, which Java sees as null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordedItemBinding.Bind(Android.Views.View)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The type of the implicit 'this' argument's type cannot be statically analyzed. It's declared type will be used, which may not contain all the members expected.", Justification = "Interface implementations can't be trimmed.")]
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemRecordedItemBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordedItemBinding Bind (global::Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemRecordedItemBinding;";
			try {
				// The argument array lives on the stack, one slot per JNI parameter, and is valid
				// only until this method returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordedItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView's managed wrapper reachable until the Java call returns. Only its
				// raw handle sits in __args, so without this the wrapper could be collected and
				// its handle released mid-call.
				global::System.GC.KeepAlive (rootView);
			}
		}

		/// <summary>
		/// Calls the Java static inflate with just the inflater and wraps the result; a null
		/// inflater is sent as Java null, as in Bind.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordedItemBinding.Inflate(Android.Views.LayoutInflater)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The type of the implicit 'this' argument's type cannot be statically analyzed. It's declared type will be used, which may not contain all the members expected.", Justification = "Interface implementations can't be trimmed.")]
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemRecordedItemBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordedItemBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemRecordedItemBinding;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object)inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordedItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		/// <summary>
		/// Three-argument inflate. The slots below must follow the signature order of
		/// LayoutInflater, ViewGroup, then boolean. The parent argument may be null and is then
		/// sent as Java null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordedItemBinding.Inflate(Android.Views.LayoutInflater, Android.Views.ViewGroup, bool)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The type of the implicit 'this' argument's type cannot be statically analyzed. It's declared type will be used, which may not contain all the members expected.", Justification = "Interface implementations can't be trimmed.")]
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemRecordedItemBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordedItemBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemRecordedItemBinding;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object)inflater).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object)parent).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordedItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both object arguments are kept alive because both raw handles sit in __args
				// during the call; the boolean needs no such care.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}

	}
}
