/*
 * Wraps a Java view-binding object for a list item layout so managed code can reach its root
 * layout and its named child views. The static Bind and Inflate methods call the Java class's
 * static methods through JNI and wrap the Java object they return. Each property getter reads one
 * Java instance field and wraps it, and each setter writes that field. All of these lookups go
 * through one static JniPeerMembers keyed by the Java class name. Every JNI name and signature
 * string here must therefore match the Java class exactly, or the call fails at run time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
    /// <summary>
    /// A view binding for mobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeBinding.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeBinding", DoNotGenerateAcw = true)]
    public sealed class ListItemVodEpisodeBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
    {
        /// <summary>
        /// Gives the JNI class handle that _members resolved from the registered Java class name;
        /// it is the same handle that ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the Java.Lang.Object base the shared _members table, so the base class resolves
        /// fields and methods against this Java class rather than its own.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "Virtual members may be stripped unless preserved on the iOS platform as described in 'https://github.com/xamarin/xamarin-macios/wiki/Registrar'.  We're willing to do this for all platforms as it helps to maintain a consistent behavior.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
        /// which managed type this peer stands for; both values come from _members.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "Virtual members may be stripped unless preserved on the iOS platform as described in 'https://github.com/xamarin/xamarin-macios/wiki/Registrar'.  We're willing to do this for all platforms as it helps to maintain a consistent behavior.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "Virtual members may be stripped unless preserved on the iOS platform as described in 'https://github.com/xamarin/xamarin-macios/wiki/Registrar'.  We're willing to do this for all platforms as it helps to maintain a consistent behavior.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// There is one instance per type, built when the type is initialised and shared by every
        /// wrapper. It turns the "name.signature" strings below into JNI field and method IDs. If
        /// the Java class name were wrong, every member of this type would fail.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeBinding", typeof (ListItemVodEpisodeBinding));

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object, as GetObject does in
        /// Bind and Inflate; transfer says whether the wrapper takes over javaReference. Because it
        /// is internal, callers get instances only from Bind, Inflate or the runtime.
        /// </summary>
        internal ListItemVodEpisodeBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The Java getRoot is declared to return a ConstraintLayout, but it is exposed as View to
        /// satisfy IViewBinding. Callers that need the ConstraintLayout API must cast the result.
        /// </summary>
        public unsafe global::Android.Views.View? Root {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "Methods returning arrays cannot be statically analyzed")]
            [global::Android.Runtime.Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
            get {
                const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
                // Dispatches virtually on this Java object with no arguments, so the Java class's
                // own getRoot implementation runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // With TransferLocalRef the wrapper takes over the local reference returned by the
                // call, so no separate delete is needed here. A Java null comes back as null.
                return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Every field property below follows this pattern: the getter reads the field named before
        /// the dot, whose JNI type descriptor follows the dot, and the setter writes it. Setting a
        /// field only replaces the reference held by the binding object; the view hierarchy is not
        /// changed.
        /// </summary>
        [global::Android.Runtime.Register ("guidelineContentEnd")]
        public global::AndroidX.ConstraintLayout.Widget.Guideline? GuidelineContentEnd {
            get {
                return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline> (_members.InstanceFields.GetObjectValue ("guidelineContentEnd.Landroidx/constraintlayout/widget/Guideline;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // ToLocalJniHandle makes a new local reference to the value's Java object, or zero
                // for null, which stores a Java null. The finally block deletes that reference
                // even if SetValue throws, so repeated sets do not fill the JNI local reference
                // table.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("guidelineContentEnd.Landroidx/constraintlayout/widget/Guideline;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("guidelineContentStart")]
        public global::AndroidX.ConstraintLayout.Widget.Guideline? GuidelineContentStart {
            get {
                return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline> (_members.InstanceFields.GetObjectValue ("guidelineContentStart.Landroidx/constraintlayout/widget/Guideline;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("guidelineContentStart.Landroidx/constraintlayout/widget/Guideline;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// In this binding the field's descriptor is ImageView. In
        /// ListItemVodEpisodeSkeletonBinding the field with the same name is a plain View. If the
        /// C# type changes, the descriptor string must change with it.
        /// </summary>
        [global::Android.Runtime.Register ("imageview")]
        public global::Android.Widget.ImageView? Imageview {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageview.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("imageview.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// These icon fields use the AppCompatImageView descriptor, not the ImageView descriptor
        /// that Imageview uses. GetObject wraps each value as that AppCompat type.
        /// </summary>
        [global::Android.Runtime.Register ("imageviewIconAge")]
        public global::AndroidX.AppCompat.Widget.AppCompatImageView? ImageviewIconAge {
            get {
                return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAge.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("imageviewIconAge.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("imageviewIconAudioDescription")]
        public global::AndroidX.AppCompat.Widget.AppCompatImageView? ImageviewIconAudioDescription {
            get {
                return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconAudioDescription.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("imageviewIconAudioDescription.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("imageviewIconClosedCaption")]
        public global::AndroidX.AppCompat.Widget.AppCompatImageView? ImageviewIconClosedCaption {
            get {
                return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageView> (_members.InstanceFields.GetObjectValue ("imageviewIconClosedCaption.Landroidx/appcompat/widget/AppCompatImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("imageviewIconClosedCaption.Landroidx/appcompat/widget/AppCompatImageView;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// A ConstraintLayout Barrier, read and written through the same field pattern as the
        /// guidelines.
        /// </summary>
        [global::Android.Runtime.Register ("metaAvailableLanguagesBarrier")]
        public global::AndroidX.ConstraintLayout.Widget.Barrier? MetaAvailableLanguagesBarrier {
            get {
                return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Barrier> (_members.InstanceFields.GetObjectValue ("metaAvailableLanguagesBarrier.Landroidx/constraintlayout/widget/Barrier;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("metaAvailableLanguagesBarrier.Landroidx/constraintlayout/widget/Barrier;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The getter returns null when the Java field holds null, and the setter accepts null,
        /// which stores a Java null.
        /// </summary>
        [global::Android.Runtime.Register ("progressBar")]
        public global::Android.Widget.ProgressBar? ProgressBar {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.ProgressBar> (_members.InstanceFields.GetObjectValue ("progressBar.Landroid/widget/ProgressBar;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("progressBar.Landroid/widget/ProgressBar;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("textviewSubtitle")]
        public global::Android.Widget.TextView? TextviewSubtitle {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewSubtitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("textviewSubtitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("textviewTitle")]
        public global::Android.Widget.TextView? TextviewTitle {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("textviewTitle.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This returns another binding object, ComponentOverlayNotPlayableBinding, not a View. Its
        /// child views are reached through that binding's own members.
        /// </summary>
        [global::Android.Runtime.Register ("viewOverlayNotPlayable")]
        public global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentOverlayNotPlayableBinding? ViewOverlayNotPlayable {
            get {
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentOverlayNotPlayableBinding> (_members.InstanceFields.GetObjectValue ("viewOverlayNotPlayable.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("viewOverlayNotPlayable.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemVodEpisodeBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeBinding;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodEpisodeBinding Bind (global::Android.Views.View rootView)
        {
            // The method name and JNI signature resolve the static Java bind. The parameter and
            // return types in the string must match the Java declaration.
            const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeBinding;";
        try {
            // Room for one argument is taken on the stack, valid only for this call, so no heap
            // allocation is made.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null rootView is sent as a zero handle, which is a Java null. Otherwise it is cast
            // to Java.Lang.Object to read its JNI handle.
            __args [0] = new JniArgumentValue (rootView == null ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // The returned local reference is wrapped and owned by the new wrapper, through the
            // internal constructor or an existing peer.
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodEpisodeBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            // Only the raw handle sits in __args, so this keeps rootView's managed wrapper
            // reachable until the Java call has returned.
            global::System.GC.KeepAlive (rootView);
        }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemVodEpisodeBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
        [global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeBinding;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodEpisodeBinding Inflate (global::Android.Views.LayoutInflater inflater)
        {
            // Follows the same steps as Bind, but passes a LayoutInflater to the static Java
            // inflate and wraps the binding it returns.
            const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeBinding;";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodEpisodeBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            // Keeps the inflater wrapper reachable for the length of the JNI call, because only
            // its handle was passed.
            global::System.GC.KeepAlive (inflater);
        }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemVodEpisodeBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
        [global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeBinding;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodEpisodeBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
        {
            const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeBinding;";
        try {
            // The three slots must follow the signature's order: LayoutInflater, ViewGroup, then
            // boolean (Z).
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
            // parent may be null, which is sent as a zero handle. What inflate does with a missing
            // parent is decided on the Java side.
            __args [1] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
            // The bool is passed as a JNI boolean value, not as an object reference.
            __args [2] = new JniArgumentValue (attachToParent);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodEpisodeBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            // Both object arguments are kept alive until the call ends; attachToParent is a plain
            // value and needs no such step.
            global::System.GC.KeepAlive (inflater);
            global::System.GC.KeepAlive (parent);
        }
        }

    }
}
