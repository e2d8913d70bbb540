/*
 * Exposes static Java helper methods for constraint-layout groups and guidelines, plain views and
 * a player view model to C# through JNI. Each sealed class ties itself to one Java class through a
 * static JniPeerMembers built from that class's JNI name. Each public method packs its arguments
 * into a stack-allocated JniArgumentValue array, sends a null object as IntPtr.Zero, and calls the
 * matching static void Java method by name and signature. After each call returns, GC.KeepAlive
 * holds every managed object argument. WhenMappings carries only the peer plumbing and exposes no
 * methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Extensions.Views
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.extensions.views']/class[@name='GroupExtensionsKt']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/extensions/views/GroupExtensionsKt", DoNotGenerateAcw=true)]
    public sealed class GroupExtensionsKt : global::Java.Lang.Object
    {
        /// <summary>
        /// Resolves and caches the Java class from its slash-separated JNI name. Every static call
        /// below goes through this object, so the name must match the Java class exactly or method
        /// lookup fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/extensions/views/GroupExtensionsKt", typeof (GroupExtensionsKt));

        /// <summary>
        /// Raw JNI class handle for code that needs the jclass directly; it comes from the same
        /// cached peer type as the other members.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this class's member cache, so inherited instance
        /// operations resolve against the right Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType are read by the Java.Lang.Object base to compare the
        /// runtime type against this class when it chooses how to call into Java.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java instance; transfer says whether the wrapper
        /// takes over the JNI reference. It is internal, so C# callers do not create instances and
        /// use the static methods instead.
        /// </summary>
        internal GroupExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The JNI signature "(Landroidx/constraintlayout/widget/Group;)V" means one Group object
        /// argument and a void result, which matches the single-slot argument array and
        /// InvokeVoidMethod below.
        /// </summary>
        [Register ("hide", "(Landroidx/constraintlayout/widget/Group;)V", "")]
        public static unsafe void Hide (global::AndroidX.ConstraintLayout.Widget.Group obj)
        {
            // The text before the dot is the Java method name and the rest is its JNI signature.
            // Together they form the key the member cache uses to find and reuse the method ID.
            const string __id = "hide.(Landroidx/constraintlayout/widget/Group;)V";
            try {
                // The slot count must equal the number of parameters in the signature. stackalloc
                // keeps the array on the stack, so nothing is allocated on the managed heap per
                // call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Group is passed as a null JNI reference (IntPtr.Zero) and is not rejected
                // here; otherwise the wrapper's current JNI handle is passed.
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Runs even if the call throws. It keeps obj reachable until the Java call has
                // returned, so its handle cannot be released partway through.
                global::System.GC.KeepAlive (obj);
            }
        }

        [Register ("show", "(Landroidx/constraintlayout/widget/Group;)V", "")]
        public static unsafe void Show (global::AndroidX.ConstraintLayout.Widget.Group obj)
        {
            const string __id = "show.(Landroidx/constraintlayout/widget/Group;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (obj);
            }
        }
    }
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Extensions.Views
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.extensions.views']/class[@name='GuidelineExtensionsKt']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/extensions/views/GuidelineExtensionsKt", DoNotGenerateAcw=true)]
    public sealed class GuidelineExtensionsKt : global::Java.Lang.Object
    {
        /// <summary>
        /// Same per-class member cache as above, keyed to the Java class that holds the guideline
        /// helper.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/extensions/views/GuidelineExtensionsKt", typeof (GuidelineExtensionsKt));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal GuidelineExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The signature lists, in order, a Guideline, a ConstraintLayout, a View and a float (F).
        /// The argument slots below must follow exactly that order.
        /// </summary>
        [Register ("setGuidelinePercentageRelativeTo", "(Landroidx/constraintlayout/widget/Guideline;Landroidx/constraintlayout/widget/ConstraintLayout;Landroid/view/View;F)V", "")]
        public static unsafe void SetGuidelinePercentageRelativeTo (global::AndroidX.ConstraintLayout.Widget.Guideline obj, global::AndroidX.ConstraintLayout.Widget.ConstraintLayout root, global::Android.Views.View relativeChildView, float percentage)
        {
            const string __id = "setGuidelinePercentageRelativeTo.(Landroidx/constraintlayout/widget/Guideline;Landroidx/constraintlayout/widget/ConstraintLayout;Landroid/view/View;F)V";
            try {
                // Four slots, one per signature parameter: index 0 is the guideline, 1 the layout
                // root, 2 the reference child view and 3 the percentage.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                __args [1] = new JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
                __args [2] = new JniArgumentValue ((relativeChildView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) relativeChildView).Handle);
                // The float goes by value. For example, 0.5f is stored in slot 3 as a JNI float,
                // with no handle and nothing to keep alive.
                __args [3] = new JniArgumentValue (percentage);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Only the three object arguments need keeping alive; the float has no managed
                // peer.
                global::System.GC.KeepAlive (obj);
                global::System.GC.KeepAlive (root);
                global::System.GC.KeepAlive (relativeChildView);
            }
        }
    }
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Extensions.Views
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.extensions.views']/class[@name='ViewExtensionsKt']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/extensions/views/ViewExtensionsKt", DoNotGenerateAcw=true)]
    public sealed class ViewExtensionsKt : global::Java.Lang.Object
    {
        /// <summary>
        /// Member cache for the Java class that holds the view fade helpers.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/extensions/views/ViewExtensionsKt", typeof (ViewExtensionsKt));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal ViewExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// In "JFL...;" the J is a 64-bit long for duration, the F a float for targetAlpha, and the
        /// final object is the listener. The C# types long and float line up with those codes.
        /// </summary>
        [Register ("fadeIn", "(Landroid/view/View;JFLandroid/animation/AnimatorListenerAdapter;)V", "")]
        public static unsafe void FadeIn (global::Android.Views.View obj, long duration, float targetAlpha, global::Android.Animation.AnimatorListenerAdapter animatorListenerAdapter)
        {
            const string __id = "fadeIn.(Landroid/view/View;JFLandroid/animation/AnimatorListenerAdapter;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                // The C# long is passed as a JNI long with no conversion. Its unit is whatever the
                // Java method expects.
                __args [1] = new JniArgumentValue (duration);
                __args [2] = new JniArgumentValue (targetAlpha);
                // A null listener goes across as IntPtr.Zero, the same way a null view does.
                __args [3] = new JniArgumentValue ((animatorListenerAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) animatorListenerAdapter).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (obj);
                global::System.GC.KeepAlive (animatorListenerAdapter);
            }
        }

        /// <summary>
        /// Same signature shape as FadeIn; only the meaning of the float differs, taken here as
        /// initialAlpha.
        /// </summary>
        [Register ("fadeOut", "(Landroid/view/View;JFLandroid/animation/AnimatorListenerAdapter;)V", "")]
        public static unsafe void FadeOut (global::Android.Views.View obj, long duration, float initialAlpha, global::Android.Animation.AnimatorListenerAdapter animatorListenerAdapter)
        {
            const string __id = "fadeOut.(Landroid/view/View;JFLandroid/animation/AnimatorListenerAdapter;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                __args [1] = new JniArgumentValue (duration);
                __args [2] = new JniArgumentValue (initialAlpha);
                __args [3] = new JniArgumentValue ((animatorListenerAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) animatorListenerAdapter).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // The view and the listener are the only reference arguments, so they are the only
                // ones kept alive.
                global::System.GC.KeepAlive (obj);
                global::System.GC.KeepAlive (animatorListenerAdapter);
            }
        }
    }
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Extensions.Player
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.extensions.player']/class[@name='BasePlayerViewModelExtensionsKt']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/extensions/player/BasePlayerViewModelExtensionsKt", DoNotGenerateAcw=true)]
    public sealed class BasePlayerViewModelExtensionsKt : global::Java.Lang.Object
    {
		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.extensions.player']/class[@name='BasePlayerViewModelExtensionsKt']/class[@name='WhenMappings']"
        [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/extensions/player/BasePlayerViewModelExtensionsKt$WhenMappings", DoNotGenerateAcw=true)]
        public sealed class WhenMappings : global::Java.Lang.Object
        {
            /// <summary>
            /// WhenMappings has its own member cache keyed by the nested JNI name, which uses '$'
            /// to separate outer and inner class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/extensions/player/BasePlayerViewModelExtensionsKt$WhenMappings", typeof (WhenMappings));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// This nested class has no callable members of its own, so this wrapping constructor
            /// is its only entry point.
            /// </summary>
            internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }
        }

        /// <summary>
        /// Member cache for the outer class, kept separate from the WhenMappings cache above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/extensions/player/BasePlayerViewModelExtensionsKt", typeof (BasePlayerViewModelExtensionsKt));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal BasePlayerViewModelExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The signature takes a BasePlayerViewModel, an ErrorType object and a long (J) delay, and
        /// returns void.
        /// </summary>
        [Register ("mockError", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerViewModel;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;J)V", "")]
        public static unsafe void MockError (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel obj, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType error, long delay)
        {
            const string __id = "mockError.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerViewModel;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;J)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                // ErrorType is handled as a Java object reference, so it is null-checked and
                // passed as a handle like the view model.
                __args [1] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
                // The delay is passed unchanged as a JNI long. The call itself returns as soon as
                // the Java method does.
                __args [2] = new JniArgumentValue (delay);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // The view model and the error object are kept reachable through the call; the
                // long needs no such step.
                global::System.GC.KeepAlive (obj);
                global::System.GC.KeepAlive (error);
            }
        }
    }
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
    // AdvisedMinimumAge: the 148 copy (148 src/Enums/AdvisedMinimumAge.cs) is built; this older copy repeats its constants and members (148 adds Entries and the later Kotlin getter forms).
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
    // AppRatingResult: the 148 copy (148 src/Enums/AppRatingResult.cs) is built; this older copy repeats its constants and members (148 adds Entries and the later Kotlin getter forms).
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
    // CastState: the 148 copy (148 src/Enums/CastState.cs) is built; this copy repeats its constants and members.
}
