/*
 * Exposes a Java view-binding object for one recording-option list row to C#, holding an icon
 * ImageView and a TextView. Callers get instances from Inflate or Bind, which call the same-named
 * Java statics and wrap what they return. The two field properties and Root then act on that Java
 * object through JNI. The shared static _members resolves every member by JNI name and signature,
 * so a change to the Java class has to be mirrored in those strings.
 */
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	/// <summary>
	/// Sealed with DoNotGenerateAcw, like the recorded-item binding: the named Java class must
	/// exist already, and IViewBinding is met by Root.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2007:DynamicallyAccessedMemberTypes.All can not be safely propagated to attribute.Type's type parameter T", Justification = "Generated interop code.")]
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ListItemRecordingOptionBinding", DoNotGenerateAcw=true)]
	public sealed class ListItemRecordingOptionBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		/// <summary>
		/// Java class handle from _members; it hides the inherited class_ref and equals
		/// ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lookup table shared by the instance properties and the static factories; everything keys
		/// off the Java class name passed here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemRecordingOptionBinding", typeof (ListItemRecordingOptionBinding));

		/// <summary>
		/// The getter fetches the field's current value and passes the fresh local reference to
		/// GetObject, which owns it from then on, so there is no matching DeleteLocalRef. A Java
		/// null reads back as null.
		/// </summary>
		[Register ("imageviewRecordingIcon")]
		public global::Android.Widget.ImageView ImageviewRecordingIcon {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("imageviewRecordingIcon.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			// The setter's local reference exists only for SetValue to copy from, so finally
			// releases it even when SetValue throws. A null value stores Java null.
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewRecordingIcon.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// TextView field with the same key format: the field name, then the JNI type signature
		/// after a dot. Both parts must match the Java declaration or the lookup fails at run time.
		/// </summary>
		[Register ("textviewRecordingOption")]
		public global::Android.Widget.TextView TextviewRecordingOption {
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue ("textviewRecordingOption.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewRecordingOption.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lets the inherited Java.Lang.Object machinery find members on this Java class rather
		/// than on java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "Generated interop code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same handle as class_ref, reported to the base class alongside ThresholdType.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "Generated interop code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type tied to _members, which is this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "Generated interop code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Sole constructor. GetObject uses it to wrap Java references such as the factories'
		/// results, and transfer states who owns the handle.
		/// </summary>
		internal ListItemRecordingOptionBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// IViewBinding member. The Java method returns a ConstraintLayout, but the property is
		/// typed View to fit the interface. No arguments are passed (null), and the returned local
		/// reference passes to the wrapper.
		/// </summary>
		public unsafe global::Android.Views.View Root {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'UnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface methods can't be trimmed.")]
			[global::Android.Runtime.Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")] get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps an existing view tree by calling the Java static bind with rootView. A null
		/// rootView is passed as a zero handle, which Java sees as null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordingOptionBinding.Bind(Android.Views.View)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The type of the implicit 'this' argument's type cannot be statically analyzed. It's declared type will be used, which may not contain all the members expected.", Justification = "Interface implementations can't be trimmed.")]
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemRecordingOptionBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordingOptionBinding Bind (global::Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemRecordingOptionBinding;";
			try {
				// One stack slot for the single View argument; it lives only for this call, so no
				// heap allocation or cleanup is needed.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordingOptionBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView reachable until after the Java call. Only its raw handle is in
				// __args, and a collected wrapper could release that handle mid-call.
				global::System.GC.KeepAlive (rootView);
			}
		}

		/// <summary>
		/// Single-argument inflate: sends the inflater, or Java null, and wraps the returned
		/// binding.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordingOptionBinding.Inflate(Android.Views.LayoutInflater)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The type of the implicit 'this' argument's type cannot be statically analyzed. It's declared type will be used, which may not contain all the members expected.", Justification = "Interface implementations can't be trimmed.")]
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemRecordingOptionBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordingOptionBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemRecordingOptionBinding;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object)inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordingOptionBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		/// <summary>
		/// Three-argument inflate. The argument slots follow the signature order LayoutInflater,
		/// ViewGroup, boolean, and any reordering here would pass values into the wrong parameters.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordingOptionBinding.Inflate(Android.Views.LayoutInflater, Android.Views.ViewGroup, bool)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The type of the implicit 'this' argument's type cannot be statically analyzed. It's declared type will be used, which may not contain all the members expected.", Justification = "Interface implementations can't be trimmed.")]
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemRecordingOptionBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordingOptionBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemRecordingOptionBinding;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object)inflater).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object)parent).Handle);
				// attachToParent is passed as a JNI boolean, with no handle to keep alive.
				__args [2] = new global::Java.Interop.JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemRecordingOptionBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both object arguments stay reachable through the call because both raw handles
				// sit in __args.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}

	}
}
