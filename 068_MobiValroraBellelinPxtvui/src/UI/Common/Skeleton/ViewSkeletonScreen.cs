/*
 * Gives managed code access to a Java skeleton screen tied to a View, which can be shown and
 * hidden, and to the Builder that configures it. A Builder is made for a View and set up with
 * chained calls: Load, Duration, StartAlpha, EndAlpha and Animate. Each of these returns a Builder
 * wrapper for the Java result, and Show then returns the ViewSkeletonScreen. ViewSkeletonScreen
 * has only a protected handle constructor, so here its instances come from Builder.Show. Every
 * virtual method has a static n_ counterpart, so Java calls on a managed subclass reach the
 * managed override.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton
{
    /// <summary>
    /// Maps this type to the Java class; no Java wrapper class is produced for it.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen", DoNotGenerateAcw = true)]
    public class ViewSkeletonScreen : Java.Lang.Object, ISkeletonScreen
    {
        /// <summary>
        /// JNI metadata keyed by the Java class name; the "name.signature" strings in the Invoke
        /// calls below are resolved against this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen", typeof(ViewSkeletonScreen));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and class_ref both return the same Java class handle, taken from
        /// _members.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only constructor: it adopts an existing Java reference, as when Builder.Show wraps
        /// its result.
        /// </summary>
        protected ViewSkeletonScreen(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Delegate for Java-to-managed hide calls; it is built on the first request and reused
        /// afterwards.
        /// </summary>
        static Delegate cb_hide;

        static Delegate GetHideHandler()
        {
            if (cb_hide == null)
                cb_hide = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_Hide));
            return cb_hide;
        }

        /// <summary>
        /// Takes a borrowed handle, finds or creates the managed peer and runs Hide, so a managed
        /// override is used when Java calls hide.
        /// </summary>
        static void n_Hide(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ViewSkeletonScreen>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Hide();
        }

        /// <summary>
        /// The Java method is found from the string "hide.()V", which is its name plus its JNI
        /// signature with no arguments and a void return.
        /// </summary>
        [Register("hide", "()V", "GetHideHandler")]
        public virtual unsafe void Hide()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("hide.()V", (IJavaPeerable)this, null);
        }

        static Delegate cb_show;

        static Delegate GetShowHandler()
        {
            if (cb_show == null)
                cb_show = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_Show));
            return cb_show;
        }

        static void n_Show(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ViewSkeletonScreen>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Show();
        }

        /// <summary>
        /// Same call pattern as Hide, using "show.()V".
        /// </summary>
        [Register("show", "()V", "GetShowHandler")]
        public virtual unsafe void Show()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("show.()V", (IJavaPeerable)this, null);
        }

        /// <summary>
        /// Nested Java class ViewSkeletonScreen$Builder. Its own _members hides the outer one, so
        /// every call inside Builder resolves against the Builder class.
        /// </summary>
        [Register("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder", typeof(ViewSkeletonScreen.Builder));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates the Java builder for the given View and passes zero when view is null. The
            /// same argument array goes to both creation steps because the Java constructor runs in
            /// FinishCreateInstance.
            /// </summary>
            [Register(".ctor", "(Landroid/view/View;)V", "")]
            public unsafe Builder(View view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (this.Handle != IntPtr.Zero)
                    return;
                try
                {
                    JniArgumentValue* argumentValueArray = stackalloc JniArgumentValue[1]
                    {
                        new JniArgumentValue((object) view == null ? IntPtr.Zero : ((Java.Lang.Object) view).Handle)
                    };
                    // GetType() makes Java create the class registered for a managed subclass of
                    // Builder, if there is one.
                    JniObjectReference reference = ViewSkeletonScreen.Builder._members.InstanceMethods.StartCreateInstance("(Landroid/view/View;)V", this.GetType(), argumentValueArray);
                    this.SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                    ViewSkeletonScreen.Builder._members.InstanceMethods.FinishCreateInstance("(Landroid/view/View;)V", (IJavaPeerable) this, argumentValueArray);
                }
                finally
                {
                    // Keeps view reachable until the Java constructor has finished, because only
                    // its raw handle was placed in the argument array.
                    GC.KeepAlive((object) view);
                }
            }

            /// <summary>
            /// Caches the delegate for animate; Z in the name is the JNI code for a boolean
            /// argument.
            /// </summary>
            static Delegate cb_animate_Z;

            static Delegate GetAnimate_ZHandler()
            {
                if (cb_animate_Z == null)
                    cb_animate_Z = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPZ_L(n_Animate_Z));
                return cb_animate_Z;
            }

            /// <summary>
            /// The managed result goes back to Java as a new local JNI reference, which becomes the
            /// Java method's return value.
            /// </summary>
            static IntPtr n_Animate_Z(IntPtr jnienv, IntPtr native__this, bool animate)
            {
                var __this = Java.Lang.Object.GetObject<ViewSkeletonScreen.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.Animate(animate));
            }

            /// <summary>
            /// Sends the flag to Java and wraps the Builder that Java returns.
            /// </summary>
            [Register("animate", "(Z)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;", "GetAnimate_ZHandler")]
            public virtual unsafe ViewSkeletonScreen.Builder Animate(bool animate)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(animate);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("animate.(Z)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;", (IJavaPeerable)this, __args);
                // TransferLocalRef gives the returned local reference to the wrapper, and
                // GetObject reuses an existing managed peer for that Java object if there is one.
                return Java.Lang.Object.GetObject<ViewSkeletonScreen.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_duration_I;

            static Delegate GetDuration_IHandler()
            {
                if (cb_duration_I == null)
                    cb_duration_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_L(n_Duration_I));
                return cb_duration_I;
            }

            static IntPtr n_Duration_I(IntPtr jnienv, IntPtr native__this, int duration)
            {
                var __this = Java.Lang.Object.GetObject<ViewSkeletonScreen.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.Duration(duration));
            }

            /// <summary>
            /// Passes duration to Java unchanged; its unit is defined on the Java side.
            /// </summary>
            [Register("duration", "(I)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;", "GetDuration_IHandler")]
            public virtual unsafe ViewSkeletonScreen.Builder Duration(int duration)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(duration);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("duration.(I)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;", (IJavaPeerable)this, __args);
                return Java.Lang.Object.GetObject<ViewSkeletonScreen.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// F in the name marks a Java float argument; startAlpha has the same form.
            /// </summary>
            static Delegate cb_endAlpha_F;

            static Delegate GetEndAlpha_FHandler()
            {
                if (cb_endAlpha_F == null)
                    cb_endAlpha_F = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPF_L(n_EndAlpha_F));
                return cb_endAlpha_F;
            }

            static IntPtr n_EndAlpha_F(IntPtr jnienv, IntPtr native__this, float alpha)
            {
                var __this = Java.Lang.Object.GetObject<ViewSkeletonScreen.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.EndAlpha(alpha));
            }

            /// <summary>
            /// Passes alpha through unchanged, with no range check on the managed side.
            /// </summary>
            [Register("endAlpha", "(F)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;", "GetEndAlpha_FHandler")]
            public virtual unsafe ViewSkeletonScreen.Builder EndAlpha(float alpha)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(alpha);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("endAlpha.(F)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;", (IJavaPeerable)this, __args);
                return Java.Lang.Object.GetObject<ViewSkeletonScreen.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_load_I;

            static Delegate GetLoad_IHandler()
            {
                if (cb_load_I == null)
                    cb_load_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_L(n_Load_I));
                return cb_load_I;
            }

            /// <summary>
            /// skeletonLayoutResID arrives as a plain Java int and is forwarded as it is.
            /// </summary>
            static IntPtr n_Load_I(IntPtr jnienv, IntPtr native__this, int skeletonLayoutResID)
            {
                var __this = Java.Lang.Object.GetObject<ViewSkeletonScreen.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.Load(skeletonLayoutResID));
            }

            /// <summary>
            /// Forwards skeletonLayoutResID to Java load and wraps the Builder that comes back.
            /// </summary>
            [Register("load", "(I)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;", "GetLoad_IHandler")]
            public virtual unsafe ViewSkeletonScreen.Builder Load(int skeletonLayoutResID)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(skeletonLayoutResID);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("load.(I)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;", (IJavaPeerable)this, __args);
                return Java.Lang.Object.GetObject<ViewSkeletonScreen.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// A separate static field of Builder, even though it shares the name cb_show with the
            /// outer class's field.
            /// </summary>
            static Delegate cb_show;

            static Delegate GetShowHandler()
            {
                if (cb_show == null)
                    cb_show = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_Show));
                return cb_show;
            }

            /// <summary>
            /// Unlike the setter handlers, this returns a reference to a ViewSkeletonScreen, not to
            /// a Builder.
            /// </summary>
            static IntPtr n_Show(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<ViewSkeletonScreen.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.Show());
            }

            /// <summary>
            /// Ends the chain: it calls show with no arguments, takes ownership of the returned
            /// local reference and wraps it as a ViewSkeletonScreen using that type's protected
            /// handle constructor.
            /// </summary>
            [Register("show", "()Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen;", "GetShowHandler")]
            public virtual unsafe ViewSkeletonScreen Show()
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("show.()Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen;", (IJavaPeerable)this, null);
                return Java.Lang.Object.GetObject<ViewSkeletonScreen>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_startAlpha_F;

            static Delegate GetStartAlpha_FHandler()
            {
                if (cb_startAlpha_F == null)
                    cb_startAlpha_F = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPF_L(n_StartAlpha_F));
                return cb_startAlpha_F;
            }

            static IntPtr n_StartAlpha_F(IntPtr jnienv, IntPtr native__this, float alpha)
            {
                var __this = Java.Lang.Object.GetObject<ViewSkeletonScreen.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.StartAlpha(alpha));
            }

            /// <summary>
            /// Same pattern as EndAlpha, applied to the starting alpha.
            /// </summary>
            [Register("startAlpha", "(F)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;", "GetStartAlpha_FHandler")]
            public virtual unsafe ViewSkeletonScreen.Builder StartAlpha(float alpha)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(alpha);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("startAlpha.(F)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;", (IJavaPeerable)this, __args);
                return Java.Lang.Object.GetObject<ViewSkeletonScreen.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
