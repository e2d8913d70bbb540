/*
 * Wraps the Java view-binding object for a second list item layout and exposes its root and four
 * named fields. Static Bind and Inflate call the Java static methods through JNI and wrap the
 * binding object they return. Each property reads or writes one Java instance field through the
 * shared static JniPeerMembers. The image and text fields here are declared as plain View, unlike
 * the same-named fields in ListItemVodEpisodeBinding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
    /// <summary>
    /// A view binding for mobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeSkeletonBinding.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeSkeletonBinding", DoNotGenerateAcw = true)]
    public sealed class ListItemVodEpisodeSkeletonBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
    {
        /// <summary>
        /// Gives the JNI class handle that _members resolved; this is the same value that
        /// ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Supplies this type's own _members to the Java.Lang.Object base, so inherited member
        /// access resolves against this Java class.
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
        /// ThresholdClass and ThresholdType identify this peer's Java class and managed type to the
        /// base class; both values come from _members.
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
        /// This is a separate table from the one in ListItemVodEpisodeBinding, because it is keyed
        /// by this Java class name. It is shared by all instances and used for every field and
        /// method lookup below.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeSkeletonBinding", typeof (ListItemVodEpisodeSkeletonBinding));

        /// <summary>
        /// The runtime uses this constructor when wrapping a Java object; transfer decides whether
        /// the wrapper owns javaReference. Callers obtain instances through Bind or Inflate.
        /// </summary>
        internal ListItemVodEpisodeSkeletonBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The Java getRoot is declared to return a ConstraintLayout and is exposed as View for
        /// IViewBinding, so cast it if layout-specific members are needed.
        /// </summary>
        public unsafe global::Android.Views.View? Root {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "Methods returning arrays cannot be statically analyzed")]
            [global::Android.Runtime.Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
            get {
                const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
                // This is a virtual call with no arguments on this Java object. The local
                // reference in the result is handed to GetObject on the next line.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This binding declares only a start guideline; there is no end guideline field to read.
        /// </summary>
        [global::Android.Runtime.Register ("guidelineContentStart")]
        public global::AndroidX.ConstraintLayout.Widget.Guideline? GuidelineContentStart {
            get {
                return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline> (_members.InstanceFields.GetObjectValue ("guidelineContentStart.Landroidx/constraintlayout/widget/Guideline;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // A temporary local reference is created for the value, or zero for null. The
                // finally block always deletes it, even if SetValue throws.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("guidelineContentStart.Landroidx/constraintlayout/widget/Guideline;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The field descriptor is View, so the value is wrapped as View. A cast to ImageView works
        /// only if the Java object really is one.
        /// </summary>
        [global::Android.Runtime.Register ("imageview")]
        public global::Android.Views.View? Imageview {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("imageview.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("imageview.Landroid/view/View;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This is declared as View here, not TextView, so TextView members such as its text are
        /// not available without a cast.
        /// </summary>
        [global::Android.Runtime.Register ("textviewSubtitle")]
        public global::Android.Views.View? TextviewSubtitle {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("textviewSubtitle.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("textviewSubtitle.Landroid/view/View;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Like TextviewSubtitle, this field is read and written as a plain View, and the
        /// descriptor string must stay in step with that type.
        /// </summary>
        [global::Android.Runtime.Register ("textviewTitle")]
        public global::Android.Views.View? TextviewTitle {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("textviewTitle.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("textviewTitle.Landroid/view/View;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemVodEpisodeSkeletonBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeSkeletonBinding;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodEpisodeSkeletonBinding Bind (global::Android.Views.View rootView)
        {
            // Resolves the static Java bind by name and signature. The return type in the string
            // is this skeleton binding class.
            const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeSkeletonBinding;";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null rootView is sent as a zero handle (Java null); any other view passes its JNI
            // handle.
            __args [0] = new JniArgumentValue (rootView == null ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodEpisodeSkeletonBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            // Keeps rootView's wrapper alive until the Java call finishes, because the argument
            // array holds only its raw handle.
            global::System.GC.KeepAlive (rootView);
        }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemVodEpisodeSkeletonBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
        [global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeSkeletonBinding;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodEpisodeSkeletonBinding Inflate (global::Android.Views.LayoutInflater inflater)
        {
            // Passes the LayoutInflater to the static Java inflate and wraps the binding it
            // returns; this uses the same steps as Bind.
            const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeSkeletonBinding;";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodEpisodeSkeletonBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::System.GC.KeepAlive (inflater);
        }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemVodEpisodeSkeletonBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
        [global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeSkeletonBinding;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodEpisodeSkeletonBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
        {
            const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemVodEpisodeSkeletonBinding;";
        try {
            // Three slots are filled in signature order: inflater, parent (zero when null), then
            // the attachToParent boolean.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
            __args [1] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
            __args [2] = new JniArgumentValue (attachToParent);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemVodEpisodeSkeletonBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            // Both object arguments are kept reachable through the call; the boolean needs no such
            // step.
            global::System.GC.KeepAlive (inflater);
            global::System.GC.KeepAlive (parent);
        }
        }

    }
}
