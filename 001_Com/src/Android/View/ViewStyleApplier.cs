/*
 * Wraps a Java style-applier class and its two nested builder classes so that managed code can
 * call them through JNI. Each wrapper type keeps one static peer-member table, keyed by its JNI
 * class name, that resolves and caches method IDs from the name-and-signature strings its methods
 * pass in. Managed-to-Java calls all follow the same steps: put the arguments in stack slots,
 * invoke by signature string, then adopt the returned local reference as a managed wrapper.
 * Java-to-managed calls take the reverse path through static n_ callbacks, whose delegates are
 * built lazily by handler methods that the Register attributes name. Constructors return early
 * when the runtime has already bound a Java instance, and otherwise create the Java object, attach
 * its handle, and only then run the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.View
{
    // Metadata.xml XPath class reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier']"
    [global::Android.Runtime.Register("android/view/ViewStyleApplier", DoNotGenerateAcw = true)]
    public sealed class ViewStyleApplier : global::Com.Airbnb.Paris.StyleApplier
    {
        /// <summary>
        /// JNI class handle for android/view/ViewStyleApplier, taken from the shared peer-member
        /// table; the new modifier hides the class_ref of the base wrapper, so code in this type
        /// resolves against its own Java class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Per-type table, keyed by the JNI class name, that resolves the Java class and caches
        /// method IDs under the __id strings used below; every call in this class goes through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("android/view/ViewStyleApplier", typeof (global::Android.View.ViewStyleApplier));

        /// <summary>
        /// Hands the base wrapper this type's member table, so lookups made on behalf of this
        /// object use ViewStyleApplier's class rather than the base StyleApplier's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class this wrapper stands for; the runtime compares it, together with
        /// ThresholdType, against the object's actual type when it decides how to dispatch and
        /// which wrapper to build.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed type paired with the Java class in _members; because the class is sealed,
        /// this equals the runtime type of every instance.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the passed reference or only borrows it.
        /// </summary>
        internal ViewStyleApplier (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier']/constructor[@name='ViewStyleApplier' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
        public unsafe ViewStyleApplier (global::Android.Views.View? view)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI constructor signature: one View argument and a void result, matched against the
            // Java class when the object is created.
            const string __id = "(Landroid/view/View;)V";
            // The base call got IntPtr.Zero, so the handle is non-zero here only if the runtime
            // already bound this managed object to a Java instance while it was being built;
            // returning then avoids creating a second Java object.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            var __args = stackalloc JniArgumentValue [1];
            // A null view travels as IntPtr.Zero and arrives in Java as null; otherwise the
            // wrapper's existing handle is used with no extra reference created.
            __args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
            // Allocates the Java instance for this object's runtime type; the managed type is
            // passed so a subclass can be matched to its own Java class.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            // Attaches the new local reference to this wrapper, which takes ownership of it; this
            // must happen before FinishCreateInstance so that callbacks made by the Java
            // constructor can already find this peer.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor with the same argument slots on the instance allocated
            // above.
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // Only the raw handle went into the JNI call, so this keeps the view wrapper reachable
            // until the call has returned and its reference cannot be released while Java still
            // uses it.
            GC.KeepAlive (view);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier']/method[@name='applyDefault' and count(parameter)=0]"
        [global::Android.Runtime.Register ("applyDefault", "()V", "")]
        public unsafe void ApplyDefault ()
        {
            // Signature string for the no-argument, void applyDefault method.
            const string __id = "applyDefault.()V";
            // InvokeAbstractVoidMethod always dispatches virtually on the Java object; passing
            // null means there are no argument slots.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier']/method[@name='assertStylesContainSameAttributes' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register ("assertStylesContainSameAttributes", "(Landroid/content/Context;)V", "")]
        public unsafe static void AssertStylesContainSameAttributes (global::Android.Content.Context? context)
        {
            // Static method key: the Context parameter and void result must match the Java
            // declaration for the lookup to succeed.
            const string __id = "assertStylesContainSameAttributes.(Landroid/content/Context;)V";
            var __args = stackalloc JniArgumentValue [1];
            // A null context is sent as IntPtr.Zero, so the Java method receives null and decides
            // for itself how to handle it.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // Static dispatch goes through the class resolved by _members; no instance is
            // involved.
            _members.StaticMethods.InvokeVoidMethod (__id, __args);
            // Keeps the context wrapper alive across the call, since only its handle was placed in
            // the argument slot.
            GC.KeepAlive (context);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier']/method[@name='builder' and count(parameter)=0]"
        [global::Android.Runtime.Register ("builder", "()Landroid/view/ViewStyleApplier$StyleBuilder;", "")]
        public unsafe global::Android.View.ViewStyleApplier.StyleBuilder? Builder ()
        {
            // The result type in this signature is the nested StyleBuilder, which is why the
            // managed return type is StyleBuilder rather than Java.Lang.Object.
            const string __id = "builder.()Landroid/view/ViewStyleApplier$StyleBuilder;";
            // Invokes builder virtually, then adopts the returned local reference as a
            // StyleBuilder wrapper; a zero handle gives null, and GetObject releases the local
            // reference so none builds up across calls.
            return global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.StyleBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Abstract wrapper for the Java builder base class; the JavaTypeParameters attribute
        /// records that Java declares it generic over B and A, and since those are erased here
        /// every setter returns Java.Lang.Object, so callers cast the result to keep chaining.
        /// </summary>
        [global::Android.Runtime.Register ("android/view/ViewStyleApplier$BaseStyleBuilder", DoNotGenerateAcw=true)]
        [global::Java.Interop.JavaTypeParameters (new string [] {"B extends android.view.ViewStyleApplier.BaseStyleBuilder<B, A>", "A extends com.airbnb.paris.StyleApplier<?, ?>"})]
        public abstract class BaseStyleBuilder : global::Com.Airbnb.Paris.StyleBuilder
        {
            // Holds the delegate Java uses to reach an overriding Alpha; it stays null until
            // GetAlpha_FHandler first runs and then keeps that one instance referenced, so a
            // callback that native code points at is not collected.
            static Delegate? cb_alpha_F;
#pragma warning disable 0169
            // Named as the third argument of the Register attribute on Alpha, so the runtime calls
            // it by name when it registers native methods for a managed subclass that overrides
            // Alpha.
            static Delegate GetAlpha_FHandler ()
            {
                // Builds the delegate on first request and returns the cached one afterwards;
                // JNINativeWrapper.CreateDelegate wraps n_Alpha_F so that an exception thrown in
                // managed code is passed back to Java instead of unwinding through native frames.
                if (cb_alpha_F == null)
                    cb_alpha_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_Alpha_F);
                return cb_alpha_F;
            }

            // Entry point Java calls when alpha(float) runs on an object whose managed peer
            // overrides Alpha; jnienv is the calling thread's JNI environment and native__this is
            // the Java receiver.
            static IntPtr n_Alpha_F (IntPtr jnienv, IntPtr native__this, float value)
            {
                // Finds the managed peer for the Java receiver; DoNotTransfer applies because the
                // JNI caller owns that reference and releases it itself, and the trailing !
                // assumes a peer exists, as it does for a managed-backed object.
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Calls Alpha virtually so the subclass override runs, and returns its result as a
                // new local reference for the Java caller; a null result becomes a zero handle,
                // which Java sees as null.
                return JNIEnv.ToLocalJniHandle (__this.Alpha (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='alpha' and count(parameter)=1 and parameter[1][@type='float']]"
            [global::Android.Runtime.Register ("alpha", "(F)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetAlpha_FHandler")]
            public virtual unsafe global::Java.Lang.Object? Alpha (float value)
            {
                // Lookup key made of the Java name plus the JNI signature, here one float (F)
                // returning BaseStyleBuilder; _members caches the resolved method ID under this
                // string, so it must match the Java declaration exactly or the lookup fails when
                // the call is made.
                const string __id = "alpha.(F)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                // One argument slot on the stack, so a call allocates nothing on the heap; the
                // slot only lives until this method returns, which is enough because the JNI call
                // finishes before that.
                var __args = stackalloc JniArgumentValue [1];
                // The float is passed by value: Alpha(0.5f) fills slot 0 with 0.5, matching the F
                // in the signature, and no range check is made on this side.
                __args [0] = new JniArgumentValue (value);
                // InvokeVirtualObjectMethod chooses ordinary or non-virtual dispatch based on the
                // managed type of this, so a managed override that calls base.Alpha reaches the
                // Java implementation instead of re-entering itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetObject with TransferLocalRef takes over the local reference Java returned and
                // releases it, yielding an existing or new managed wrapper; a zero handle yields
                // null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for alphaRes callbacks; it is separate from cb_alpha_F because each
            // Java signature registers its own native callback.
            static Delegate? cb_alphaRes_I;
#pragma warning disable 0169
            static Delegate GetAlphaRes_IHandler ()
            {
                // Creates the callback around n_AlphaRes_I only once; the Func takes an int where
                // the float variant took a float, matching the (I) descriptor.
                if (cb_alphaRes_I == null)
                    cb_alphaRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_AlphaRes_I);
                return cb_alphaRes_I;
            }

            static IntPtr n_AlphaRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                // Resolves the managed peer without taking ownership of native__this, then passes
                // resId unchanged to the AlphaRes that may be overridden.
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.AlphaRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='alphaRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("alphaRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetAlphaRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? AlphaRes (int resId)
            {
                const string __id = "alphaRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId goes across as a plain 32-bit int that is neither looked up nor checked
                // here, so zero or negative values reach Java unchanged.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned local reference is adopted and freed by GetObject; the caller gets
                // a Java.Lang.Object wrapper, or null if Java returned null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for applyTo callbacks; the Java parameter is a View rather than a
            // primitive, which is why the delegate shape carries a third IntPtr.
            static Delegate? cb_applyTo_Landroid_view_View_;
#pragma warning disable 0169
            static Delegate GetApplyTo_Landroid_view_View_Handler ()
            {
                // The Func has three IntPtr inputs (environment, receiver, view reference) and
                // must agree with n_ApplyTo_Landroid_view_View_ for the delegate to be created.
                if (cb_applyTo_Landroid_view_View_ == null)
                    cb_applyTo_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplyTo_Landroid_view_View_);
                return cb_applyTo_Landroid_view_View_;
            }

            static IntPtr n_ApplyTo_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Wraps the incoming view reference as an Android.Views.View peer without taking
                // ownership; a zero native_view gives null, which is passed to ApplyTo unchanged.
                global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
                // Whatever an ApplyTo override returns becomes a fresh local reference that the
                // Java caller owns.
                return JNIEnv.ToLocalJniHandle (__this.ApplyTo (view));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='applyTo' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
            [global::Android.Runtime.Register ("applyTo", "(Landroid/view/View;)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetApplyTo_Landroid_view_View_Handler")]
            public virtual unsafe global::Java.Lang.Object? ApplyTo (global::Android.Views.View? view)
            {
                const string __id = "applyTo.(Landroid/view/View;)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // A null view becomes IntPtr.Zero and reaches Java as null; a non-null view
                // contributes its current handle through the Java.Lang.Object cast.
                __args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // ApplyTo returns whatever the Java method returns, wrapped as Java.Lang.Object;
                // GetObject adopts the local reference, so each call leaves none behind.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for the Drawable overload of background; it is separate from
            // cb_backgroundRes_I because each JNI signature needs its own registered callback.
            static Delegate? cb_background_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
            static Delegate GetBackground_Landroid_graphics_drawable_Drawable_Handler ()
            {
                // Same once-only construction as the other handlers; the third IntPtr in the Func
                // carries the Drawable reference from Java.
                if (cb_background_Landroid_graphics_drawable_Drawable_ == null)
                    cb_background_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Background_Landroid_graphics_drawable_Drawable_);
                return cb_background_Landroid_graphics_drawable_Drawable_;
            }

            static IntPtr n_Background_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Converts the Drawable reference to its managed peer, making a wrapper if none
                // exists yet; ownership stays with Java because of DoNotTransfer.
                global::Android.Graphics.Drawables.Drawable? value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_value, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Background (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='background' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
            [global::Android.Runtime.Register ("background", "(Landroid/graphics/drawable/Drawable;)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetBackground_Landroid_graphics_drawable_Drawable_Handler")]
            public virtual unsafe global::Java.Lang.Object? Background (global::Android.Graphics.Drawables.Drawable? value)
            {
                const string __id = "background.(Landroid/graphics/drawable/Drawable;)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // A null Drawable is sent as IntPtr.Zero; otherwise the wrapper's existing handle
                // is passed and no new reference is made for the call.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts Java's returned local reference; the result is null only when the Java
                // method itself returned null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Caches the backgroundRes callback delegate; once set it is never cleared, so the
            // same delegate serves every later registration.
            static Delegate? cb_backgroundRes_I;
#pragma warning disable 0169
            static Delegate GetBackgroundRes_IHandler ()
            {
                // Wraps n_BackgroundRes_I so that an exception thrown by an override is passed
                // back to Java rather than crossing native frames unhandled.
                if (cb_backgroundRes_I == null)
                    cb_backgroundRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_BackgroundRes_I);
                return cb_backgroundRes_I;
            }

            static IntPtr n_BackgroundRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards to BackgroundRes on the managed peer and turns the result into a local
                // reference that the JNI caller will own.
                return JNIEnv.ToLocalJniHandle (__this.BackgroundRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='backgroundRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("backgroundRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetBackgroundRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? BackgroundRes (int resId)
            {
                const string __id = "backgroundRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int is passed through as given: BackgroundRes(0) simply sends 0, and what
                // the value means is left to the Java method.
                __args [0] = new JniArgumentValue (resId);
                // The method ID for backgroundRes(I) is resolved the first time this key is used
                // and is taken from the cache in _members afterwards.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for backgroundTint taking a ColorStateList; the int overload of the
            // same Java name has its own field, cb_backgroundTint_I.
            static Delegate? cb_backgroundTint_Landroid_content_res_ColorStateList_;
#pragma warning disable 0169
            static Delegate GetBackgroundTint_Landroid_content_res_ColorStateList_Handler ()
            {
                // Both backgroundTint overloads share one Java name, so the fields and handlers
                // differ only by signature suffix, which keeps their registration apart.
                if (cb_backgroundTint_Landroid_content_res_ColorStateList_ == null)
                    cb_backgroundTint_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BackgroundTint_Landroid_content_res_ColorStateList_);
                return cb_backgroundTint_Landroid_content_res_ColorStateList_;
            }

            static IntPtr n_BackgroundTint_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Wraps the ColorStateList argument as a managed peer, or null for a zero handle,
                // before passing it to the managed overload that takes a ColorStateList.
                global::Android.Content.Res.ColorStateList? value = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_value, JniHandleOwnership.DoNotTransfer);
                // The C# overload is chosen at compile time from the ColorStateList type of value,
                // so this callback never reaches BackgroundTint(int).
                return JNIEnv.ToLocalJniHandle (__this.BackgroundTint (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='backgroundTint' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
            [global::Android.Runtime.Register ("backgroundTint", "(Landroid/content/res/ColorStateList;)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetBackgroundTint_Landroid_content_res_ColorStateList_Handler")]
            public virtual unsafe global::Java.Lang.Object? BackgroundTint (global::Android.Content.Res.ColorStateList? value)
            {
                const string __id = "backgroundTint.(Landroid/content/res/ColorStateList;)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // Null becomes IntPtr.Zero; a non-null ColorStateList supplies its current handle,
                // read through the Java.Lang.Object cast.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The adopted return reference is wrapped as Java.Lang.Object, so callers that
                // expect a builder have to cast it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for backgroundTint(int); it is kept apart from the ColorStateList
            // variant even though both map to the same Java method name.
            static Delegate? cb_backgroundTint_I;
#pragma warning disable 0169
            static Delegate GetBackgroundTint_IHandler ()
            {
                // Creates the int-signature callback once; its Func shape (IntPtr, IntPtr, int)
                // returns IntPtr like every handler in this class.
                if (cb_backgroundTint_I == null)
                    cb_backgroundTint_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_BackgroundTint_I);
                return cb_backgroundTint_I;
            }

            static IntPtr n_BackgroundTint_I (IntPtr jnienv, IntPtr native__this, int color)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Passes color straight to BackgroundTint(int) on the peer; a subclass that
                // overrides only the ColorStateList overload is not reached through this path.
                return JNIEnv.ToLocalJniHandle (__this.BackgroundTint (color));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='backgroundTint' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("backgroundTint", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetBackgroundTint_IHandler")]
            public virtual unsafe global::Java.Lang.Object? BackgroundTint (int color)
            {
                const string __id = "backgroundTint.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The color is sent unchanged in slot 0: a value of -1 arrives in Java as -1, and
                // nothing here converts it to a ColorStateList.
                __args [0] = new JniArgumentValue (color);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over the local reference Java returned; if Java returned null, so does
                // this method.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for backgroundTintMode; like every cb_ field here it is static, so
            // one delegate serves all instances and subclasses.
            static Delegate? cb_backgroundTintMode_I;
#pragma warning disable 0169
            static Delegate GetBackgroundTintMode_IHandler ()
            {
                // Only the first call allocates a delegate; the Register attribute on
                // BackgroundTintMode names this method so the runtime can find it by reflection.
                if (cb_backgroundTintMode_I == null)
                    cb_backgroundTintMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_BackgroundTintMode_I);
                return cb_backgroundTintMode_I;
            }

            static IntPtr n_BackgroundTintMode_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Calls the virtual BackgroundTintMode so that a subclass override receives the
                // int Java supplied.
                return JNIEnv.ToLocalJniHandle (__this.BackgroundTintMode (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='backgroundTintMode' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("backgroundTintMode", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetBackgroundTintMode_IHandler")]
            public virtual unsafe global::Java.Lang.Object? BackgroundTintMode (int value)
            {
                const string __id = "backgroundTintMode.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The mode is an int in the Java signature, so the caller passes the raw value and
                // no enum mapping is done here.
                __args [0] = new JniArgumentValue (value);
                // Dispatch relies on the signature string in __id; changing the parameter type
                // would need a matching change to that string and to the Register attribute.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for backgroundTintModeRes, filled on first use by
            // GetBackgroundTintModeRes_IHandler and kept for the life of the process.
            static Delegate? cb_backgroundTintModeRes_I;
#pragma warning disable 0169
            static Delegate GetBackgroundTintModeRes_IHandler ()
            {
                // The Func must take exactly (IntPtr, IntPtr, int) because that is the shape JNI
                // uses when it calls n_BackgroundTintModeRes_I.
                if (cb_backgroundTintModeRes_I == null)
                    cb_backgroundTintModeRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_BackgroundTintModeRes_I);
                return cb_backgroundTintModeRes_I;
            }

            static IntPtr n_BackgroundTintModeRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Results from an override are returned to Java as a new local reference; a null
                // result becomes a zero handle.
                return JNIEnv.ToLocalJniHandle (__this.BackgroundTintModeRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='backgroundTintModeRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("backgroundTintModeRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetBackgroundTintModeRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? BackgroundTintModeRes (int resId)
            {
                const string __id = "backgroundTintModeRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is copied into the slot as is; BackgroundTintModeRes(123) sends 123
                // without any resolution on the managed side.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The local reference from Java is consumed here, so the caller must not release
                // it again; only the returned wrapper is left.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for backgroundTintRes callbacks, one of three int-based tint setters
            // that each keep their own field.
            static Delegate? cb_backgroundTintRes_I;
#pragma warning disable 0169
            static Delegate GetBackgroundTintRes_IHandler ()
            {
                // Builds the exception-marshaling wrapper around n_BackgroundTintRes_I the first
                // time the runtime asks for it.
                if (cb_backgroundTintRes_I == null)
                    cb_backgroundTintRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_BackgroundTintRes_I);
                return cb_backgroundTintRes_I;
            }

            static IntPtr n_BackgroundTintRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                // The peer lookup borrows native__this; the ! suppresses the nullable warning on
                // the assumption that the receiver is managed-backed.
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Calls BackgroundTintRes virtually, so an override defined in a managed subclass
                // handles calls that start in Java.
                return JNIEnv.ToLocalJniHandle (__this.BackgroundTintRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='backgroundTintRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("backgroundTintRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetBackgroundTintRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? BackgroundTintRes (int resId)
            {
                const string __id = "backgroundTintRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The resId int travels by value; the signature's (I) has to describe it, and the
                // single slot holds it.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetObject returns an existing wrapper when one is already registered for the
                // returned Java object, otherwise it creates one.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for clickable(boolean); the Z suffix in its name follows the JNI
            // descriptor for boolean.
            static Delegate? cb_clickable_Z;
#pragma warning disable 0169
            static Delegate GetClickable_ZHandler ()
            {
                // The Func takes a bool where the int setters take an int; JNI marshals the Java
                // boolean into that parameter when the callback runs.
                if (cb_clickable_Z == null)
                    cb_clickable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Clickable_Z);
                return cb_clickable_Z;
            }

            static IntPtr n_Clickable_Z (IntPtr jnienv, IntPtr native__this, bool value)
            {
                // Borrows the receiver reference to find the managed peer; nothing is released
                // here because DoNotTransfer leaves ownership with the caller.
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // An override of Clickable receives the bool from Java, and its return value
                // becomes a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.Clickable (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='clickable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("clickable", "(Z)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetClickable_ZHandler")]
            public virtual unsafe global::Java.Lang.Object? Clickable (bool value)
            {
                const string __id = "clickable.(Z)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // Clickable(true) fills slot 0 with a JNI boolean true, matching the Z in the
                // signature string.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The adopted result is typed Java.Lang.Object; a null handle from Java yields
                // null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for clickableRes, the int-taking counterpart of clickable; the two
            // never share a delegate.
            static Delegate? cb_clickableRes_I;
#pragma warning disable 0169
            static Delegate GetClickableRes_IHandler ()
            {
                // Lazy creation keeps startup cost low: no delegate exists until a managed
                // subclass that overrides ClickableRes needs one registered.
                if (cb_clickableRes_I == null)
                    cb_clickableRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ClickableRes_I);
                return cb_clickableRes_I;
            }

            static IntPtr n_ClickableRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards resId to ClickableRes and gives the result back to Java as a local
                // reference for the caller to manage.
                return JNIEnv.ToLocalJniHandle (__this.ClickableRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='clickableRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("clickableRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetClickableRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? ClickableRes (int resId)
            {
                const string __id = "clickableRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // Unlike Clickable, this passes an int; ClickableRes(0) sends 0, and no bool
                // conversion is done on this side.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Java's return reference is adopted and released by GetObject before the wrapper
                // is returned.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for contentDescription taking a CharSequence, which is a Java
            // interface and so is wrapped differently from class-typed arguments.
            static Delegate? cb_contentDescription_Ljava_lang_CharSequence_;
#pragma warning disable 0169
            static Delegate GetContentDescription_Ljava_lang_CharSequence_Handler ()
            {
                // Creates the callback once; the third IntPtr carries a CharSequence reference,
                // which may be any Java object implementing that interface.
                if (cb_contentDescription_Ljava_lang_CharSequence_ == null)
                    cb_contentDescription_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ContentDescription_Ljava_lang_CharSequence_);
                return cb_contentDescription_Ljava_lang_CharSequence_;
            }

            static IntPtr n_ContentDescription_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
            {
                // Borrows the receiver reference to locate the managed peer, as every n_ callback
                // does.
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The interface type ICharSequence is requested, so GetObject returns a wrapper
                // that can stand for any Java CharSequence implementation; a zero handle yields
                // null.
                global::Java.Lang.ICharSequence? value = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_value, JniHandleOwnership.DoNotTransfer);
                // Calls the ICharSequence overload of ContentDescription, not the string one,
                // because value is typed ICharSequence.
                return JNIEnv.ToLocalJniHandle (__this.ContentDescription (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='contentDescription' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
            [global::Android.Runtime.Register ("contentDescription", "(Ljava/lang/CharSequence;)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetContentDescription_Ljava_lang_CharSequence_Handler")]
            public virtual unsafe global::Java.Lang.Object? ContentDescription (global::Java.Lang.ICharSequence? value)
            {
                // Signature key with a java.lang.CharSequence parameter; the string overload below
                // reuses this path rather than having its own key.
                const string __id = "contentDescription.(Ljava/lang/CharSequence;)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                // CharSequence.ToLocalJniHandle produces a local reference that this method owns,
                // unlike the other setters, which pass a borrowed handle.
                IntPtr native_value = CharSequence.ToLocalJniHandle (value);
                // The try block guarantees the local reference made above is released even when
                // the JNI call throws.
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // The slot holds the new local reference rather than a wrapper's handle, so
                    // the Java object stays referenced for the call without GC.KeepAlive.
                    __args [0] = new JniArgumentValue (native_value);
                    // Same dispatch rule as the other setters: a managed override calling the base
                    // version reaches the Java method instead of itself.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // The return value is computed before the finally block runs, so releasing
                    // native_value does not affect the wrapper that is returned.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the local reference created for the argument; without this, repeated
                    // calls on one thread would fill that thread's local reference table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='contentDescription' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
            public global::Java.Lang.Object? ContentDescription (string? value)
            {
                // Builds a Java string for a non-null value; null is passed through unchanged to
                // the ICharSequence overload.
                global::Java.Lang.String? native_value = value == null ? null : new global::Java.Lang.String (value);
                // Reuses the ICharSequence overload, which makes and then releases its own local
                // reference to the Java string.
                global::Java.Lang.Object? __result = ContentDescription (native_value);
                // Disposes the temporary Java.Lang.String wrapper once the call has returned,
                // releasing its reference without waiting for the collector; nothing is disposed
                // when value was null.
                if (native_value != null)
                    native_value.Dispose ();
                // Returns the result from the ICharSequence overload as is, or null when Java
                // returned null.
                return __result;
            }

            // Delegate cache for contentDescriptionRes, the int-taking sibling of
            // contentDescription.
            static Delegate? cb_contentDescriptionRes_I;
#pragma warning disable 0169
            static Delegate GetContentDescriptionRes_IHandler ()
            {
                // Creates the exception-marshaling delegate once; later requests return the same
                // object.
                if (cb_contentDescriptionRes_I == null)
                    cb_contentDescriptionRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ContentDescriptionRes_I);
                return cb_contentDescriptionRes_I;
            }

            static IntPtr n_ContentDescriptionRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Hands the result of ContentDescriptionRes back as a new local reference; the JNI
                // caller takes ownership of it.
                return JNIEnv.ToLocalJniHandle (__this.ContentDescriptionRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='contentDescriptionRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("contentDescriptionRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetContentDescriptionRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? ContentDescriptionRes (int resId)
            {
                const string __id = "contentDescriptionRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The resId is forwarded as an int with no lookup here; any conversion to text
                // happens in the Java method.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts and releases Java's returned local reference, leaving only the managed
                // wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for elevation(int); elevationDp and elevationRes each have their own
            // field because they are separate Java methods.
            static Delegate? cb_elevation_I;
#pragma warning disable 0169
            static Delegate GetElevation_IHandler ()
            {
                // The handler name is what the Register attribute on Elevation refers to, so
                // renaming either one breaks the link.
                if (cb_elevation_I == null)
                    cb_elevation_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Elevation_I);
                return cb_elevation_I;
            }

            static IntPtr n_Elevation_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the override's result to Java; a subclass override of Elevation is only
                // reached from Java through this method.
                return JNIEnv.ToLocalJniHandle (__this.Elevation (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='elevation' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("elevation", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetElevation_IHandler")]
            public virtual unsafe global::Java.Lang.Object? Elevation (int value)
            {
                const string __id = "elevation.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // Elevation takes an int here, not a float; Elevation(4) sends 4 in slot 0 exactly
                // as given.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The result is wrapped as Java.Lang.Object; callers must cast to continue
                // chaining builder calls.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for elevationDp callbacks, kept separate from cb_elevation_I even
            // though both take a single int.
            static Delegate? cb_elevationDp_I;
#pragma warning disable 0169
            static Delegate GetElevationDp_IHandler ()
            {
                // Same lazy construction as the rest: the first request creates the delegate and
                // it is reused afterwards.
                if (cb_elevationDp_I == null)
                    cb_elevationDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ElevationDp_I);
                return cb_elevationDp_I;
            }

            static IntPtr n_ElevationDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Calls ElevationDp on the peer and returns its result as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.ElevationDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='elevationDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("elevationDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetElevationDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? ElevationDp (int value)
            {
                const string __id = "elevationDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // ElevationDp(4) and Elevation(4) both send 4 but reach different Java methods;
                // whatever separates them happens on the Java side, not here.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetObject takes ownership of the returned local reference, so none is left over
                // per call.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for elevationRes callbacks.
            static Delegate? cb_elevationRes_I;
#pragma warning disable 0169
            static Delegate GetElevationRes_IHandler ()
            {
                // Wraps n_ElevationRes_I with exception marshaling the first time the runtime
                // requests it.
                if (cb_elevationRes_I == null)
                    cb_elevationRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ElevationRes_I);
                return cb_elevationRes_I;
            }

            static IntPtr n_ElevationRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                // Borrows the receiver reference; the peer is expected to exist because only
                // managed-backed classes register this callback.
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards resId to the possibly overridden ElevationRes and converts the result
                // to a local reference.
                return JNIEnv.ToLocalJniHandle (__this.ElevationRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='elevationRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("elevationRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetElevationRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? ElevationRes (int resId)
            {
                const string __id = "elevationRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is sent as is; nothing on the managed side checks whether it names a real
                // resource.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // A null return from Java comes back as null; otherwise an existing or new wrapper
                // is returned.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for focusable(boolean), the second boolean setter after clickable.
            static Delegate? cb_focusable_Z;
#pragma warning disable 0169
            static Delegate GetFocusable_ZHandler ()
            {
                // Builds a Func that takes a bool argument, matching the Z descriptor in the Java
                // signature.
                if (cb_focusable_Z == null)
                    cb_focusable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Focusable_Z);
                return cb_focusable_Z;
            }

            static IntPtr n_Focusable_Z (IntPtr jnienv, IntPtr native__this, bool value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Calls the virtual Focusable with the flag from Java and returns its result as a
                // local reference.
                return JNIEnv.ToLocalJniHandle (__this.Focusable (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='focusable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("focusable", "(Z)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetFocusable_ZHandler")]
            public virtual unsafe global::Java.Lang.Object? Focusable (bool value)
            {
                const string __id = "focusable.(Z)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // Focusable(false) fills slot 0 with a JNI boolean false; there is no three-state
                // or nullable form of this setter.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference as a Java.Lang.Object wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for focusableRes, the int-taking counterpart of focusable.
            static Delegate? cb_focusableRes_I;
#pragma warning disable 0169
            static Delegate GetFocusableRes_IHandler ()
            {
                // Creates the delegate only once; the static field keeps it reachable for as long
                // as native code may call it.
                if (cb_focusableRes_I == null)
                    cb_focusableRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_FocusableRes_I);
                return cb_focusableRes_I;
            }

            static IntPtr n_FocusableRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the value of the FocusableRes override to Java as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.FocusableRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='focusableRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("focusableRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetFocusableRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? FocusableRes (int resId)
            {
                const string __id = "focusableRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int goes to Java unchanged; FocusableRes does not turn it into a bool here.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The local reference Java returned is released by GetObject after the wrapper is
                // found or made.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for foreground taking a Drawable; its shape matches
            // cb_background_Landroid_graphics_drawable_Drawable_.
            static Delegate? cb_foreground_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
            static Delegate GetForeground_Landroid_graphics_drawable_Drawable_Handler ()
            {
                // The Func carries the Drawable reference as its third IntPtr; the delegate is
                // built once and cached.
                if (cb_foreground_Landroid_graphics_drawable_Drawable_ == null)
                    cb_foreground_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Foreground_Landroid_graphics_drawable_Drawable_);
                return cb_foreground_Landroid_graphics_drawable_Drawable_;
            }

            static IntPtr n_Foreground_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Wraps the Drawable reference without taking ownership; a zero handle becomes a
                // null argument for Foreground.
                global::Android.Graphics.Drawables.Drawable? value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_value, JniHandleOwnership.DoNotTransfer);
                // A subclass override of Foreground receives the wrapped Drawable, and its result
                // becomes the value Java sees.
                return JNIEnv.ToLocalJniHandle (__this.Foreground (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='foreground' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
            [global::Android.Runtime.Register ("foreground", "(Landroid/graphics/drawable/Drawable;)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetForeground_Landroid_graphics_drawable_Drawable_Handler")]
            public virtual unsafe global::Java.Lang.Object? Foreground (global::Android.Graphics.Drawables.Drawable? value)
            {
                const string __id = "foreground.(Landroid/graphics/drawable/Drawable;)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // Null is sent as IntPtr.Zero; otherwise the Drawable's existing handle is used
                // for the duration of the call.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The Java result is adopted and wrapped; callers cast it if they need the builder
                // type.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for foregroundRes callbacks.
            static Delegate? cb_foregroundRes_I;
#pragma warning disable 0169
            static Delegate GetForegroundRes_IHandler ()
            {
                // Built the first time the runtime needs to register a managed override of
                // ForegroundRes, then reused.
                if (cb_foregroundRes_I == null)
                    cb_foregroundRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ForegroundRes_I);
                return cb_foregroundRes_I;
            }

            static IntPtr n_ForegroundRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Converts the ForegroundRes result into a local reference that the JNI caller
                // then owns.
                return JNIEnv.ToLocalJniHandle (__this.ForegroundRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='foregroundRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("foregroundRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetForegroundRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? ForegroundRes (int resId)
            {
                const string __id = "foregroundRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId passes through untouched; ForegroundRes(0) sends 0 and leaves any handling
                // of it to Java.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Releases Java's returned local reference after wrapping it, so nothing piles up
                // on the calling thread.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for the boolean ignoreLayoutWidthAndHeight setter.
            static Delegate? cb_ignoreLayoutWidthAndHeight_Z;
#pragma warning disable 0169
            static Delegate GetIgnoreLayoutWidthAndHeight_ZHandler ()
            {
                // The Func takes a bool, matching the Z in the Java signature; the delegate is
                // made once.
                if (cb_ignoreLayoutWidthAndHeight_Z == null)
                    cb_ignoreLayoutWidthAndHeight_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_IgnoreLayoutWidthAndHeight_Z);
                return cb_ignoreLayoutWidthAndHeight_Z;
            }

            static IntPtr n_IgnoreLayoutWidthAndHeight_Z (IntPtr jnienv, IntPtr native__this, bool value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the flag to IgnoreLayoutWidthAndHeight on the peer and returns its
                // result to Java.
                return JNIEnv.ToLocalJniHandle (__this.IgnoreLayoutWidthAndHeight (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='ignoreLayoutWidthAndHeight' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("ignoreLayoutWidthAndHeight", "(Z)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetIgnoreLayoutWidthAndHeight_ZHandler")]
            public virtual unsafe global::Java.Lang.Object? IgnoreLayoutWidthAndHeight (bool value)
            {
                const string __id = "ignoreLayoutWidthAndHeight.(Z)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The boolean is passed by value with no default; the caller states true or false
                // on every call.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The result is adopted with TransferLocalRef and returned as Java.Lang.Object.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for the int-taking ignoreLayoutWidthAndHeightRes setter, separate
            // from the boolean version's field.
            static Delegate? cb_ignoreLayoutWidthAndHeightRes_I;
#pragma warning disable 0169
            static Delegate GetIgnoreLayoutWidthAndHeightRes_IHandler ()
            {
                // Creates the exception-marshaling delegate on first request only.
                if (cb_ignoreLayoutWidthAndHeightRes_I == null)
                    cb_ignoreLayoutWidthAndHeightRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_IgnoreLayoutWidthAndHeightRes_I);
                return cb_ignoreLayoutWidthAndHeightRes_I;
            }

            static IntPtr n_IgnoreLayoutWidthAndHeightRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the override's result as a new local reference; null becomes a zero
                // handle.
                return JNIEnv.ToLocalJniHandle (__this.IgnoreLayoutWidthAndHeightRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='ignoreLayoutWidthAndHeightRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("ignoreLayoutWidthAndHeightRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetIgnoreLayoutWidthAndHeightRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? IgnoreLayoutWidthAndHeightRes (int resId)
            {
                const string __id = "ignoreLayoutWidthAndHeightRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // Sends the int in slot 0 with no conversion to a boolean on this side.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference and gives back a managed wrapper or null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutGravity callbacks.
            static Delegate? cb_layoutGravity_I;
#pragma warning disable 0169
            static Delegate GetLayoutGravity_IHandler ()
            {
                // Lazy creation; the delegate wraps n_LayoutGravity_I and is kept in the static
                // field afterwards.
                if (cb_layoutGravity_I == null)
                    cb_layoutGravity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutGravity_I);
                return cb_layoutGravity_I;
            }

            static IntPtr n_LayoutGravity_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Calls the virtual LayoutGravity and returns its result to the Java caller as a
                // local reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutGravity (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutGravity' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutGravity", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutGravity_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutGravity (int value)
            {
                const string __id = "layoutGravity.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The gravity value is sent as a raw int, so combined values built with bitwise OR
                // are passed through unchanged.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes ownership of Java's returned reference and wraps it; null stays null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutGravityRes callbacks.
            static Delegate? cb_layoutGravityRes_I;
#pragma warning disable 0169
            static Delegate GetLayoutGravityRes_IHandler ()
            {
                // Built once on demand and kept for later registrations.
                if (cb_layoutGravityRes_I == null)
                    cb_layoutGravityRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutGravityRes_I);
                return cb_layoutGravityRes_I;
            }

            static IntPtr n_LayoutGravityRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards resId to LayoutGravityRes on the peer and converts the result to a
                // local reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutGravityRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutGravityRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutGravityRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutGravityRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutGravityRes (int resId)
            {
                const string __id = "layoutGravityRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int is forwarded unchanged; nothing here resolves it.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned local reference is adopted, so the caller receives only the managed
                // wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutHeight, the first of three height setters that each map to
            // their own Java method.
            static Delegate? cb_layoutHeight_I;
#pragma warning disable 0169
            static Delegate GetLayoutHeight_IHandler ()
            {
                // Created on first request; the static field keeps it alive while registered
                // native code may call it.
                if (cb_layoutHeight_I == null)
                    cb_layoutHeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutHeight_I);
                return cb_layoutHeight_I;
            }

            static IntPtr n_LayoutHeight_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // A LayoutHeight override receives the raw int from Java, and its result is
                // returned as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutHeight (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutHeight' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutHeight", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutHeight_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutHeight (int value)
            {
                const string __id = "layoutHeight.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The height is passed as given: LayoutHeight(-1) sends -1, and no special values
                // are treated differently on this side.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps Java's result after taking ownership of its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutHeightDp callbacks.
            static Delegate? cb_layoutHeightDp_I;
#pragma warning disable 0169
            static Delegate GetLayoutHeightDp_IHandler ()
            {
                // Same once-only, exception-marshaling construction as the other handlers.
                if (cb_layoutHeightDp_I == null)
                    cb_layoutHeightDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutHeightDp_I);
                return cb_layoutHeightDp_I;
            }

            static IntPtr n_LayoutHeightDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the int to LayoutHeightDp and hands the result back to Java.
                return JNIEnv.ToLocalJniHandle (__this.LayoutHeightDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutHeightDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutHeightDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutHeightDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutHeightDp (int value)
            {
                const string __id = "layoutHeightDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // LayoutHeightDp(48) sends 48 unchanged; the difference from LayoutHeight(48) lies
                // only in which Java method is called.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference; the caller gets a wrapper or null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutHeightRes callbacks.
            static Delegate? cb_layoutHeightRes_I;
#pragma warning disable 0169
            static Delegate GetLayoutHeightRes_IHandler ()
            {
                // Builds the delegate around n_LayoutHeightRes_I the first time it is requested.
                if (cb_layoutHeightRes_I == null)
                    cb_layoutHeightRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutHeightRes_I);
                return cb_layoutHeightRes_I;
            }

            static IntPtr n_LayoutHeightRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the result of LayoutHeightRes as a local reference that the JNI caller
                // owns.
                return JNIEnv.ToLocalJniHandle (__this.LayoutHeightRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutHeightRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutHeightRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutHeightRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutHeightRes (int resId)
            {
                const string __id = "layoutHeightRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId goes to Java unchanged, with no lookup on the managed side.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetObject releases the returned local reference after wrapping it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMargin, the all-sides margin setter; the per-side setters
            // below each keep their own field.
            static Delegate? cb_layoutMargin_I;
#pragma warning disable 0169
            static Delegate GetLayoutMargin_IHandler ()
            {
                // Created lazily; the same delegate is returned on every later request.
                if (cb_layoutMargin_I == null)
                    cb_layoutMargin_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMargin_I);
                return cb_layoutMargin_I;
            }

            static IntPtr n_LayoutMargin_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards value to LayoutMargin on the peer and converts its result to a local
                // reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMargin (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMargin' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMargin", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMargin_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMargin (int value)
            {
                const string __id = "layoutMargin.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // LayoutMargin(8) sends a single 8; this side does not split the value into
                // per-side calls.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts Java's returned reference as a Java.Lang.Object wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginBottom callbacks.
            static Delegate? cb_layoutMarginBottom_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginBottom_IHandler ()
            {
                // The delegate is built once and then reused for every registration that needs it.
                if (cb_layoutMarginBottom_I == null)
                    cb_layoutMarginBottom_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginBottom_I);
                return cb_layoutMarginBottom_I;
            }

            static IntPtr n_LayoutMarginBottom_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Calls the virtual LayoutMarginBottom so that a managed override handles calls
                // made from Java.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginBottom (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginBottom' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginBottom", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginBottom_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginBottom (int value)
            {
                const string __id = "layoutMarginBottom.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The bottom margin is sent as a raw int; negative values are not rejected here.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes ownership of the returned local reference and returns the wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginBottomDp callbacks.
            static Delegate? cb_layoutMarginBottomDp_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginBottomDp_IHandler ()
            {
                // Built on first request with the exception-marshaling wrapper.
                if (cb_layoutMarginBottomDp_I == null)
                    cb_layoutMarginBottomDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginBottomDp_I);
                return cb_layoutMarginBottomDp_I;
            }

            static IntPtr n_LayoutMarginBottomDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the result of LayoutMarginBottomDp to Java as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginBottomDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginBottomDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginBottomDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginBottomDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginBottomDp (int value)
            {
                const string __id = "layoutMarginBottomDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int is forwarded as given; any conversion belongs to the Java method this
                // key names.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts and releases Java's local reference, leaving the managed wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginBottomRes callbacks.
            static Delegate? cb_layoutMarginBottomRes_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginBottomRes_IHandler ()
            {
                // Creates the delegate once; later requests return the cached instance.
                if (cb_layoutMarginBottomRes_I == null)
                    cb_layoutMarginBottomRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginBottomRes_I);
                return cb_layoutMarginBottomRes_I;
            }

            static IntPtr n_LayoutMarginBottomRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards resId to LayoutMarginBottomRes and returns its result to the JNI
                // caller.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginBottomRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginBottomRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginBottomRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginBottomRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginBottomRes (int resId)
            {
                const string __id = "layoutMarginBottomRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId goes across unchanged in slot 0.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps Java's result after taking over its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginDp, the all-sides counterpart of the per-side Dp
            // setters.
            static Delegate? cb_layoutMarginDp_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginDp_IHandler ()
            {
                // Lazy, once-only creation shared by all instances.
                if (cb_layoutMarginDp_I == null)
                    cb_layoutMarginDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginDp_I);
                return cb_layoutMarginDp_I;
            }

            static IntPtr n_LayoutMarginDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Calls LayoutMarginDp on the peer and converts its result to a local reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginDp (int value)
            {
                const string __id = "layoutMarginDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // LayoutMarginDp(8) sends 8; it calls a different Java method from
                // LayoutMargin(8), so the two may behave differently in Java.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference and returns a wrapper or null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginEnd callbacks.
            static Delegate? cb_layoutMarginEnd_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginEnd_IHandler ()
            {
                // Built the first time a managed override of LayoutMarginEnd must be registered.
                if (cb_layoutMarginEnd_I == null)
                    cb_layoutMarginEnd_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginEnd_I);
                return cb_layoutMarginEnd_I;
            }

            static IntPtr n_LayoutMarginEnd_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the override's result to Java as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginEnd (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginEnd' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginEnd", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginEnd_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginEnd (int value)
            {
                const string __id = "layoutMarginEnd.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The end margin is passed as an int without conversion.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetObject takes ownership of the local reference Java returned.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginEndDp callbacks.
            static Delegate? cb_layoutMarginEndDp_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginEndDp_IHandler ()
            {
                // Created once and kept in the static field so native callers always have a live
                // target.
                if (cb_layoutMarginEndDp_I == null)
                    cb_layoutMarginEndDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginEndDp_I);
                return cb_layoutMarginEndDp_I;
            }

            static IntPtr n_LayoutMarginEndDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the int to LayoutMarginEndDp and returns its result as a local
                // reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginEndDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginEndDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginEndDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginEndDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginEndDp (int value)
            {
                const string __id = "layoutMarginEndDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The value is forwarded unchanged in the single argument slot.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned reference; the caller must cast to reach builder members.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginEndRes callbacks.
            static Delegate? cb_layoutMarginEndRes_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginEndRes_IHandler ()
            {
                // Built once around n_LayoutMarginEndRes_I.
                if (cb_layoutMarginEndRes_I == null)
                    cb_layoutMarginEndRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginEndRes_I);
                return cb_layoutMarginEndRes_I;
            }

            static IntPtr n_LayoutMarginEndRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the result of LayoutMarginEndRes to the JNI caller.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginEndRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginEndRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginEndRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginEndRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginEndRes (int resId)
            {
                const string __id = "layoutMarginEndRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is sent unchanged with no resolution on this side.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned object after taking ownership of its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginHorizontal callbacks.
            static Delegate? cb_layoutMarginHorizontal_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginHorizontal_IHandler ()
            {
                // Lazy creation with exception marshaling, as in the other handlers.
                if (cb_layoutMarginHorizontal_I == null)
                    cb_layoutMarginHorizontal_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginHorizontal_I);
                return cb_layoutMarginHorizontal_I;
            }

            static IntPtr n_LayoutMarginHorizontal_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards value to LayoutMarginHorizontal and returns its result to Java.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginHorizontal (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginHorizontal' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginHorizontal", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginHorizontal_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginHorizontal (int value)
            {
                const string __id = "layoutMarginHorizontal.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // LayoutMarginHorizontal(12) sends a single 12; the managed side does not call the
                // left and right setters itself.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference as a Java.Lang.Object wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginHorizontalDp callbacks.
            static Delegate? cb_layoutMarginHorizontalDp_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginHorizontalDp_IHandler ()
            {
                // Created on first request; reused afterwards.
                if (cb_layoutMarginHorizontalDp_I == null)
                    cb_layoutMarginHorizontalDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginHorizontalDp_I);
                return cb_layoutMarginHorizontalDp_I;
            }

            static IntPtr n_LayoutMarginHorizontalDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the LayoutMarginHorizontalDp result as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginHorizontalDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginHorizontalDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginHorizontalDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginHorizontalDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginHorizontalDp (int value)
            {
                const string __id = "layoutMarginHorizontalDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int goes to Java in slot 0 unchanged.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over Java's returned reference and wraps it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginHorizontalRes callbacks.
            static Delegate? cb_layoutMarginHorizontalRes_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginHorizontalRes_IHandler ()
            {
                // Built once with the exception-marshaling wrapper.
                if (cb_layoutMarginHorizontalRes_I == null)
                    cb_layoutMarginHorizontalRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginHorizontalRes_I);
                return cb_layoutMarginHorizontalRes_I;
            }

            static IntPtr n_LayoutMarginHorizontalRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards resId to LayoutMarginHorizontalRes on the peer.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginHorizontalRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginHorizontalRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginHorizontalRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginHorizontalRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginHorizontalRes (int resId)
            {
                const string __id = "layoutMarginHorizontalRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is passed by value; nothing checks it here.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetObject releases the returned local reference after wrapping it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginLeft callbacks.
            static Delegate? cb_layoutMarginLeft_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginLeft_IHandler ()
            {
                // The delegate is made once and then returned for every request.
                if (cb_layoutMarginLeft_I == null)
                    cb_layoutMarginLeft_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginLeft_I);
                return cb_layoutMarginLeft_I;
            }

            static IntPtr n_LayoutMarginLeft_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the result of a LayoutMarginLeft override to Java as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginLeft (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginLeft' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginLeft", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginLeft_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginLeft (int value)
            {
                const string __id = "layoutMarginLeft.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The left margin is sent as a raw int.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned reference and returns the wrapper or null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginLeftDp callbacks.
            static Delegate? cb_layoutMarginLeftDp_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginLeftDp_IHandler ()
            {
                // Lazy, once-only creation.
                if (cb_layoutMarginLeftDp_I == null)
                    cb_layoutMarginLeftDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginLeftDp_I);
                return cb_layoutMarginLeftDp_I;
            }

            static IntPtr n_LayoutMarginLeftDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the value to LayoutMarginLeftDp and converts its result for Java.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginLeftDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginLeftDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginLeftDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginLeftDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginLeftDp (int value)
            {
                const string __id = "layoutMarginLeftDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int is forwarded unchanged in slot 0.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes ownership of the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginLeftRes callbacks.
            static Delegate? cb_layoutMarginLeftRes_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginLeftRes_IHandler ()
            {
                // Built the first time the runtime requests it.
                if (cb_layoutMarginLeftRes_I == null)
                    cb_layoutMarginLeftRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginLeftRes_I);
                return cb_layoutMarginLeftRes_I;
            }

            static IntPtr n_LayoutMarginLeftRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the LayoutMarginLeftRes result as a local reference owned by the JNI
                // caller.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginLeftRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginLeftRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginLeftRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginLeftRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginLeftRes (int resId)
            {
                const string __id = "layoutMarginLeftRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is forwarded as is.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps Java's result and releases its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginRes, the all-sides resource setter.
            static Delegate? cb_layoutMarginRes_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginRes_IHandler ()
            {
                // Created once and cached for all later requests.
                if (cb_layoutMarginRes_I == null)
                    cb_layoutMarginRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginRes_I);
                return cb_layoutMarginRes_I;
            }

            static IntPtr n_LayoutMarginRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards resId to LayoutMarginRes on the peer and returns its result to Java.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginRes (int resId)
            {
                const string __id = "layoutMarginRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The single resId applies to whatever the Java method does with it; this side
                // sends it once and unchanged.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference as a managed wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginRight callbacks.
            static Delegate? cb_layoutMarginRight_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginRight_IHandler ()
            {
                // Lazy creation with exception marshaling.
                if (cb_layoutMarginRight_I == null)
                    cb_layoutMarginRight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginRight_I);
                return cb_layoutMarginRight_I;
            }

            static IntPtr n_LayoutMarginRight_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns a LayoutMarginRight override's result to the Java caller.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginRight (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginRight' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginRight", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginRight_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginRight (int value)
            {
                const string __id = "layoutMarginRight.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The right margin travels as an int with no conversion.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over the returned reference and wraps it; null stays null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginRightDp callbacks.
            static Delegate? cb_layoutMarginRightDp_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginRightDp_IHandler ()
            {
                // Built once around n_LayoutMarginRightDp_I.
                if (cb_layoutMarginRightDp_I == null)
                    cb_layoutMarginRightDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginRightDp_I);
                return cb_layoutMarginRightDp_I;
            }

            static IntPtr n_LayoutMarginRightDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the value to LayoutMarginRightDp and returns its result as a local
                // reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginRightDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginRightDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginRightDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginRightDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginRightDp (int value)
            {
                const string __id = "layoutMarginRightDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int is placed in slot 0 as is.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetObject takes ownership of the local reference Java returned.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginRightRes callbacks.
            static Delegate? cb_layoutMarginRightRes_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginRightRes_IHandler ()
            {
                // Created on first request only.
                if (cb_layoutMarginRightRes_I == null)
                    cb_layoutMarginRightRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginRightRes_I);
                return cb_layoutMarginRightRes_I;
            }

            static IntPtr n_LayoutMarginRightRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the LayoutMarginRightRes result to the JNI caller.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginRightRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginRightRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginRightRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginRightRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginRightRes (int resId)
            {
                const string __id = "layoutMarginRightRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is sent unchanged.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned reference and returns a wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginStart callbacks; start and end setters are separate
            // Java methods from left and right.
            static Delegate? cb_layoutMarginStart_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginStart_IHandler ()
            {
                // Lazy creation shared by every instance.
                if (cb_layoutMarginStart_I == null)
                    cb_layoutMarginStart_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginStart_I);
                return cb_layoutMarginStart_I;
            }

            static IntPtr n_LayoutMarginStart_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns a LayoutMarginStart override's result to Java as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginStart (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginStart' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginStart", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginStart_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginStart (int value)
            {
                const string __id = "layoutMarginStart.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The start margin is passed as an int; which side counts as start is decided in
                // Java, not here.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps Java's result after taking over its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginStartDp callbacks.
            static Delegate? cb_layoutMarginStartDp_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginStartDp_IHandler ()
            {
                // Built once with the exception-marshaling wrapper.
                if (cb_layoutMarginStartDp_I == null)
                    cb_layoutMarginStartDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginStartDp_I);
                return cb_layoutMarginStartDp_I;
            }

            static IntPtr n_LayoutMarginStartDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the value to LayoutMarginStartDp on the peer.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginStartDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginStartDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginStartDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginStartDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginStartDp (int value)
            {
                const string __id = "layoutMarginStartDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int goes to Java unchanged.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginStartRes callbacks.
            static Delegate? cb_layoutMarginStartRes_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginStartRes_IHandler ()
            {
                // Created the first time it is requested, then reused.
                if (cb_layoutMarginStartRes_I == null)
                    cb_layoutMarginStartRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginStartRes_I);
                return cb_layoutMarginStartRes_I;
            }

            static IntPtr n_LayoutMarginStartRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the LayoutMarginStartRes result as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginStartRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginStartRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginStartRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginStartRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginStartRes (int resId)
            {
                const string __id = "layoutMarginStartRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is forwarded by value.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes ownership of Java's returned reference and wraps it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginTop callbacks.
            static Delegate? cb_layoutMarginTop_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginTop_IHandler ()
            {
                // Lazy, once-only construction.
                if (cb_layoutMarginTop_I == null)
                    cb_layoutMarginTop_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginTop_I);
                return cb_layoutMarginTop_I;
            }

            static IntPtr n_LayoutMarginTop_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns a LayoutMarginTop override's result to Java.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginTop (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginTop' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginTop", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginTop_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginTop (int value)
            {
                const string __id = "layoutMarginTop.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The top margin is sent as a raw int.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned reference as a Java.Lang.Object wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginTopDp callbacks.
            static Delegate? cb_layoutMarginTopDp_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginTopDp_IHandler ()
            {
                // Built on first request around n_LayoutMarginTopDp_I.
                if (cb_layoutMarginTopDp_I == null)
                    cb_layoutMarginTopDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginTopDp_I);
                return cb_layoutMarginTopDp_I;
            }

            static IntPtr n_LayoutMarginTopDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the value to LayoutMarginTopDp and converts its result for Java.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginTopDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginTopDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginTopDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginTopDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginTopDp (int value)
            {
                const string __id = "layoutMarginTopDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int is placed in slot 0 unchanged.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetObject releases the local reference after wrapping it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginTopRes callbacks.
            static Delegate? cb_layoutMarginTopRes_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginTopRes_IHandler ()
            {
                // Created once and cached.
                if (cb_layoutMarginTopRes_I == null)
                    cb_layoutMarginTopRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginTopRes_I);
                return cb_layoutMarginTopRes_I;
            }

            static IntPtr n_LayoutMarginTopRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the LayoutMarginTopRes result as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginTopRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginTopRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginTopRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginTopRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginTopRes (int resId)
            {
                const string __id = "layoutMarginTopRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId passes through without a lookup.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginVertical callbacks.
            static Delegate? cb_layoutMarginVertical_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginVertical_IHandler ()
            {
                // Lazy creation with exception marshaling.
                if (cb_layoutMarginVertical_I == null)
                    cb_layoutMarginVertical_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginVertical_I);
                return cb_layoutMarginVertical_I;
            }

            static IntPtr n_LayoutMarginVertical_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards value to LayoutMarginVertical and returns its result to Java.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginVertical (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginVertical' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginVertical", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginVertical_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginVertical (int value)
            {
                const string __id = "layoutMarginVertical.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // LayoutMarginVertical(6) sends one 6; the top and bottom setters are not called
                // from the managed side.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over Java's returned reference and wraps it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginVerticalDp callbacks.
            static Delegate? cb_layoutMarginVerticalDp_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginVerticalDp_IHandler ()
            {
                // Built once, then returned on every request.
                if (cb_layoutMarginVerticalDp_I == null)
                    cb_layoutMarginVerticalDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginVerticalDp_I);
                return cb_layoutMarginVerticalDp_I;
            }

            static IntPtr n_LayoutMarginVerticalDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the LayoutMarginVerticalDp result to the JNI caller.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginVerticalDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginVerticalDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginVerticalDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginVerticalDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginVerticalDp (int value)
            {
                const string __id = "layoutMarginVerticalDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int goes across unchanged.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutMarginVerticalRes callbacks.
            static Delegate? cb_layoutMarginVerticalRes_I;
#pragma warning disable 0169
            static Delegate GetLayoutMarginVerticalRes_IHandler ()
            {
                // Created on first request only.
                if (cb_layoutMarginVerticalRes_I == null)
                    cb_layoutMarginVerticalRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutMarginVerticalRes_I);
                return cb_layoutMarginVerticalRes_I;
            }

            static IntPtr n_LayoutMarginVerticalRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards resId to LayoutMarginVerticalRes on the peer.
                return JNIEnv.ToLocalJniHandle (__this.LayoutMarginVerticalRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutMarginVerticalRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutMarginVerticalRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutMarginVerticalRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutMarginVerticalRes (int resId)
            {
                const string __id = "layoutMarginVerticalRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is sent by value.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps Java's result after taking its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutWeight, one of the two float setters; its F suffix follows
            // the JNI descriptor for float.
            static Delegate? cb_layoutWeight_F;
#pragma warning disable 0169
            static Delegate GetLayoutWeight_FHandler ()
            {
                // The Func takes a float, matching the (F) signature, unlike the int-based layout
                // setters around it.
                if (cb_layoutWeight_F == null)
                    cb_layoutWeight_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_LayoutWeight_F);
                return cb_layoutWeight_F;
            }

            static IntPtr n_LayoutWeight_F (IntPtr jnienv, IntPtr native__this, float value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Passes the float from Java to a LayoutWeight override and returns its result as
                // a local reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutWeight (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutWeight' and count(parameter)=1 and parameter[1][@type='float']]"
            [global::Android.Runtime.Register ("layoutWeight", "(F)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutWeight_FHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutWeight (float value)
            {
                const string __id = "layoutWeight.(F)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // LayoutWeight(1.5f) fills slot 0 with 1.5; fractional weights keep full float
                // precision because no int conversion takes place.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference and returns the wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutWeightRes, which takes an int even though layoutWeight
            // takes a float.
            static Delegate? cb_layoutWeightRes_I;
#pragma warning disable 0169
            static Delegate GetLayoutWeightRes_IHandler ()
            {
                // Built once around n_LayoutWeightRes_I.
                if (cb_layoutWeightRes_I == null)
                    cb_layoutWeightRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutWeightRes_I);
                return cb_layoutWeightRes_I;
            }

            static IntPtr n_LayoutWeightRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the LayoutWeightRes result to the JNI caller.
                return JNIEnv.ToLocalJniHandle (__this.LayoutWeightRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutWeightRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutWeightRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutWeightRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutWeightRes (int resId)
            {
                const string __id = "layoutWeightRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int resId is forwarded unchanged; no float conversion happens on this side.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes ownership of Java's returned reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutWidth callbacks.
            static Delegate? cb_layoutWidth_I;
#pragma warning disable 0169
            static Delegate GetLayoutWidth_IHandler ()
            {
                // Lazy creation shared across instances.
                if (cb_layoutWidth_I == null)
                    cb_layoutWidth_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutWidth_I);
                return cb_layoutWidth_I;
            }

            static IntPtr n_LayoutWidth_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns a LayoutWidth override's result to Java as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutWidth (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutWidth' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutWidth", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutWidth_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutWidth (int value)
            {
                const string __id = "layoutWidth.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The width is passed exactly as given, so negative values reach Java without any
                // special handling here.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps Java's result after adopting its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutWidthDp callbacks.
            static Delegate? cb_layoutWidthDp_I;
#pragma warning disable 0169
            static Delegate GetLayoutWidthDp_IHandler ()
            {
                // Built once with exception marshaling.
                if (cb_layoutWidthDp_I == null)
                    cb_layoutWidthDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutWidthDp_I);
                return cb_layoutWidthDp_I;
            }

            static IntPtr n_LayoutWidthDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the value to LayoutWidthDp and converts its result for Java.
                return JNIEnv.ToLocalJniHandle (__this.LayoutWidthDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutWidthDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutWidthDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutWidthDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutWidthDp (int value)
            {
                const string __id = "layoutWidthDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int goes to Java unchanged; LayoutWidthDp and LayoutWidth differ only in the
                // Java method called.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for layoutWidthRes callbacks.
            static Delegate? cb_layoutWidthRes_I;
#pragma warning disable 0169
            static Delegate GetLayoutWidthRes_IHandler ()
            {
                // Created on first request and reused afterwards.
                if (cb_layoutWidthRes_I == null)
                    cb_layoutWidthRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_LayoutWidthRes_I);
                return cb_layoutWidthRes_I;
            }

            static IntPtr n_LayoutWidthRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the LayoutWidthRes result as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.LayoutWidthRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='layoutWidthRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("layoutWidthRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetLayoutWidthRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? LayoutWidthRes (int resId)
            {
                const string __id = "layoutWidthRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is forwarded by value.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over the returned reference and wraps it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for minHeight callbacks.
            static Delegate? cb_minHeight_I;
#pragma warning disable 0169
            static Delegate GetMinHeight_IHandler ()
            {
                // Lazy, once-only creation.
                if (cb_minHeight_I == null)
                    cb_minHeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MinHeight_I);
                return cb_minHeight_I;
            }

            static IntPtr n_MinHeight_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns a MinHeight override's result to the Java caller.
                return JNIEnv.ToLocalJniHandle (__this.MinHeight (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='minHeight' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("minHeight", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetMinHeight_IHandler")]
            public virtual unsafe global::Java.Lang.Object? MinHeight (int value)
            {
                const string __id = "minHeight.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The minimum height is sent as a raw int; no clamping is done on this side.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned reference as a Java.Lang.Object wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for minHeightDp callbacks.
            static Delegate? cb_minHeightDp_I;
#pragma warning disable 0169
            static Delegate GetMinHeightDp_IHandler ()
            {
                // Built once around n_MinHeightDp_I.
                if (cb_minHeightDp_I == null)
                    cb_minHeightDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MinHeightDp_I);
                return cb_minHeightDp_I;
            }

            static IntPtr n_MinHeightDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the value to MinHeightDp on the peer.
                return JNIEnv.ToLocalJniHandle (__this.MinHeightDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='minHeightDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("minHeightDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetMinHeightDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? MinHeightDp (int value)
            {
                const string __id = "minHeightDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int travels unchanged in slot 0.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetObject releases Java's local reference after wrapping it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for minHeightRes callbacks.
            static Delegate? cb_minHeightRes_I;
#pragma warning disable 0169
            static Delegate GetMinHeightRes_IHandler ()
            {
                // Created on first request only.
                if (cb_minHeightRes_I == null)
                    cb_minHeightRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MinHeightRes_I);
                return cb_minHeightRes_I;
            }

            static IntPtr n_MinHeightRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the MinHeightRes result to the JNI caller.
                return JNIEnv.ToLocalJniHandle (__this.MinHeightRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='minHeightRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("minHeightRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetMinHeightRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? MinHeightRes (int resId)
            {
                const string __id = "minHeightRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is passed by value.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for minWidth callbacks.
            static Delegate? cb_minWidth_I;
#pragma warning disable 0169
            static Delegate GetMinWidth_IHandler ()
            {
                // Lazy creation with exception marshaling.
                if (cb_minWidth_I == null)
                    cb_minWidth_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MinWidth_I);
                return cb_minWidth_I;
            }

            static IntPtr n_MinWidth_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns a MinWidth override's result to Java as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.MinWidth (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='minWidth' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("minWidth", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetMinWidth_IHandler")]
            public virtual unsafe global::Java.Lang.Object? MinWidth (int value)
            {
                const string __id = "minWidth.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The minimum width is forwarded as an int without checks.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps Java's result after taking over its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for minWidthDp callbacks.
            static Delegate? cb_minWidthDp_I;
#pragma warning disable 0169
            static Delegate GetMinWidthDp_IHandler ()
            {
                // Built once and reused.
                if (cb_minWidthDp_I == null)
                    cb_minWidthDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MinWidthDp_I);
                return cb_minWidthDp_I;
            }

            static IntPtr n_MinWidthDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the value to MinWidthDp and returns its result.
                return JNIEnv.ToLocalJniHandle (__this.MinWidthDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='minWidthDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("minWidthDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetMinWidthDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? MinWidthDp (int value)
            {
                const string __id = "minWidthDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int goes to Java as given.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for minWidthRes callbacks.
            static Delegate? cb_minWidthRes_I;
#pragma warning disable 0169
            static Delegate GetMinWidthRes_IHandler ()
            {
                // Created the first time it is requested.
                if (cb_minWidthRes_I == null)
                    cb_minWidthRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MinWidthRes_I);
                return cb_minWidthRes_I;
            }

            static IntPtr n_MinWidthRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the MinWidthRes result as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.MinWidthRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='minWidthRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("minWidthRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetMinWidthRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? MinWidthRes (int resId)
            {
                const string __id = "minWidthRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId passes through unchanged.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes ownership of Java's returned reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for padding, the all-sides padding setter; per-side and per-axis
            // variants each have their own field.
            static Delegate? cb_padding_I;
#pragma warning disable 0169
            static Delegate GetPadding_IHandler ()
            {
                // Lazy, once-only creation.
                if (cb_padding_I == null)
                    cb_padding_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Padding_I);
                return cb_padding_I;
            }

            static IntPtr n_Padding_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns a Padding override's result to the Java caller as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.Padding (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='padding' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("padding", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPadding_IHandler")]
            public virtual unsafe global::Java.Lang.Object? Padding (int value)
            {
                const string __id = "padding.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // Padding(10) sends one 10; the managed side does not expand it into per-side
                // calls.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned reference and returns the wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingBottom callbacks.
            static Delegate? cb_paddingBottom_I;
#pragma warning disable 0169
            static Delegate GetPaddingBottom_IHandler ()
            {
                // Built once with exception marshaling.
                if (cb_paddingBottom_I == null)
                    cb_paddingBottom_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingBottom_I);
                return cb_paddingBottom_I;
            }

            static IntPtr n_PaddingBottom_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the value to PaddingBottom on the peer.
                return JNIEnv.ToLocalJniHandle (__this.PaddingBottom (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingBottom' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingBottom", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingBottom_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingBottom (int value)
            {
                const string __id = "paddingBottom.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The bottom padding is passed as a raw int.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over Java's returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingBottomDp callbacks.
            static Delegate? cb_paddingBottomDp_I;
#pragma warning disable 0169
            static Delegate GetPaddingBottomDp_IHandler ()
            {
                // Created on first request only.
                if (cb_paddingBottomDp_I == null)
                    cb_paddingBottomDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingBottomDp_I);
                return cb_paddingBottomDp_I;
            }

            static IntPtr n_PaddingBottomDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the PaddingBottomDp result to the JNI caller.
                return JNIEnv.ToLocalJniHandle (__this.PaddingBottomDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingBottomDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingBottomDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingBottomDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingBottomDp (int value)
            {
                const string __id = "paddingBottomDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int goes across unchanged.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingBottomRes callbacks.
            static Delegate? cb_paddingBottomRes_I;
#pragma warning disable 0169
            static Delegate GetPaddingBottomRes_IHandler ()
            {
                // Built once around n_PaddingBottomRes_I.
                if (cb_paddingBottomRes_I == null)
                    cb_paddingBottomRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingBottomRes_I);
                return cb_paddingBottomRes_I;
            }

            static IntPtr n_PaddingBottomRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards resId to PaddingBottomRes and returns its result.
                return JNIEnv.ToLocalJniHandle (__this.PaddingBottomRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingBottomRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingBottomRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingBottomRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingBottomRes (int resId)
            {
                const string __id = "paddingBottomRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is sent by value with no lookup.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps Java's result after adopting its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingDp, the all-sides counterpart of the per-side Dp padding
            // setters.
            static Delegate? cb_paddingDp_I;
#pragma warning disable 0169
            static Delegate GetPaddingDp_IHandler ()
            {
                // Lazy creation shared across instances.
                if (cb_paddingDp_I == null)
                    cb_paddingDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingDp_I);
                return cb_paddingDp_I;
            }

            static IntPtr n_PaddingDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns a PaddingDp override's result to Java.
                return JNIEnv.ToLocalJniHandle (__this.PaddingDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingDp (int value)
            {
                const string __id = "paddingDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // PaddingDp(10) and Padding(10) both send 10 but reach different Java methods;
                // only Java distinguishes them.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingEnd callbacks.
            static Delegate? cb_paddingEnd_I;
#pragma warning disable 0169
            static Delegate GetPaddingEnd_IHandler ()
            {
                // Built once with the exception-marshaling wrapper.
                if (cb_paddingEnd_I == null)
                    cb_paddingEnd_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingEnd_I);
                return cb_paddingEnd_I;
            }

            static IntPtr n_PaddingEnd_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the value to PaddingEnd on the peer.
                return JNIEnv.ToLocalJniHandle (__this.PaddingEnd (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingEnd' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingEnd", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingEnd_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingEnd (int value)
            {
                const string __id = "paddingEnd.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The end padding is passed as an int; which side is the end is decided in Java.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes ownership of the returned reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingEndDp callbacks.
            static Delegate? cb_paddingEndDp_I;
#pragma warning disable 0169
            static Delegate GetPaddingEndDp_IHandler ()
            {
                // Created on first request, then reused.
                if (cb_paddingEndDp_I == null)
                    cb_paddingEndDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingEndDp_I);
                return cb_paddingEndDp_I;
            }

            static IntPtr n_PaddingEndDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the PaddingEndDp result as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.PaddingEndDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingEndDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingEndDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingEndDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingEndDp (int value)
            {
                const string __id = "paddingEndDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int travels unchanged in slot 0.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts and wraps the returned reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingEndRes callbacks.
            static Delegate? cb_paddingEndRes_I;
#pragma warning disable 0169
            static Delegate GetPaddingEndRes_IHandler ()
            {
                // Lazy, once-only construction.
                if (cb_paddingEndRes_I == null)
                    cb_paddingEndRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingEndRes_I);
                return cb_paddingEndRes_I;
            }

            static IntPtr n_PaddingEndRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards resId to PaddingEndRes and returns its result.
                return JNIEnv.ToLocalJniHandle (__this.PaddingEndRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingEndRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingEndRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingEndRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingEndRes (int resId)
            {
                const string __id = "paddingEndRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is forwarded as is.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetObject releases the local reference after wrapping it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingHorizontal callbacks.
            static Delegate? cb_paddingHorizontal_I;
#pragma warning disable 0169
            static Delegate GetPaddingHorizontal_IHandler ()
            {
                // Built once around n_PaddingHorizontal_I.
                if (cb_paddingHorizontal_I == null)
                    cb_paddingHorizontal_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingHorizontal_I);
                return cb_paddingHorizontal_I;
            }

            static IntPtr n_PaddingHorizontal_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns a PaddingHorizontal override's result to Java.
                return JNIEnv.ToLocalJniHandle (__this.PaddingHorizontal (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingHorizontal' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingHorizontal", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingHorizontal_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingHorizontal (int value)
            {
                const string __id = "paddingHorizontal.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // PaddingHorizontal(4) sends a single 4; left and right are not set separately
                // from here.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingHorizontalDp callbacks.
            static Delegate? cb_paddingHorizontalDp_I;
#pragma warning disable 0169
            static Delegate GetPaddingHorizontalDp_IHandler ()
            {
                // Created on first request only.
                if (cb_paddingHorizontalDp_I == null)
                    cb_paddingHorizontalDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingHorizontalDp_I);
                return cb_paddingHorizontalDp_I;
            }

            static IntPtr n_PaddingHorizontalDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the value to PaddingHorizontalDp on the peer.
                return JNIEnv.ToLocalJniHandle (__this.PaddingHorizontalDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingHorizontalDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingHorizontalDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingHorizontalDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingHorizontalDp (int value)
            {
                const string __id = "paddingHorizontalDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int goes to Java unchanged.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over Java's returned reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingHorizontalRes callbacks.
            static Delegate? cb_paddingHorizontalRes_I;
#pragma warning disable 0169
            static Delegate GetPaddingHorizontalRes_IHandler ()
            {
                // Lazy creation with exception marshaling.
                if (cb_paddingHorizontalRes_I == null)
                    cb_paddingHorizontalRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingHorizontalRes_I);
                return cb_paddingHorizontalRes_I;
            }

            static IntPtr n_PaddingHorizontalRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the PaddingHorizontalRes result to the JNI caller.
                return JNIEnv.ToLocalJniHandle (__this.PaddingHorizontalRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingHorizontalRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingHorizontalRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingHorizontalRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingHorizontalRes (int resId)
            {
                const string __id = "paddingHorizontalRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is sent by value.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps Java's result after adopting its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingLeft callbacks.
            static Delegate? cb_paddingLeft_I;
#pragma warning disable 0169
            static Delegate GetPaddingLeft_IHandler ()
            {
                // Built once and reused for later registrations.
                if (cb_paddingLeft_I == null)
                    cb_paddingLeft_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingLeft_I);
                return cb_paddingLeft_I;
            }

            static IntPtr n_PaddingLeft_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the value to PaddingLeft and returns its result to Java.
                return JNIEnv.ToLocalJniHandle (__this.PaddingLeft (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingLeft' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingLeft", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingLeft_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingLeft (int value)
            {
                const string __id = "paddingLeft.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The left padding travels as a raw int.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingLeftDp callbacks.
            static Delegate? cb_paddingLeftDp_I;
#pragma warning disable 0169
            static Delegate GetPaddingLeftDp_IHandler ()
            {
                // Created the first time it is requested.
                if (cb_paddingLeftDp_I == null)
                    cb_paddingLeftDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingLeftDp_I);
                return cb_paddingLeftDp_I;
            }

            static IntPtr n_PaddingLeftDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the PaddingLeftDp result as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.PaddingLeftDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingLeftDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingLeftDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingLeftDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingLeftDp (int value)
            {
                const string __id = "paddingLeftDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int is forwarded unchanged.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes ownership of Java's returned reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingLeftRes callbacks.
            static Delegate? cb_paddingLeftRes_I;
#pragma warning disable 0169
            static Delegate GetPaddingLeftRes_IHandler ()
            {
                // Lazy, once-only creation.
                if (cb_paddingLeftRes_I == null)
                    cb_paddingLeftRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingLeftRes_I);
                return cb_paddingLeftRes_I;
            }

            static IntPtr n_PaddingLeftRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards resId to PaddingLeftRes on the peer.
                return JNIEnv.ToLocalJniHandle (__this.PaddingLeftRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingLeftRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingLeftRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingLeftRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingLeftRes (int resId)
            {
                const string __id = "paddingLeftRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId passes through without resolution.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts and wraps the returned reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingRes, the all-sides resource padding setter.
            static Delegate? cb_paddingRes_I;
#pragma warning disable 0169
            static Delegate GetPaddingRes_IHandler ()
            {
                // Built once with exception marshaling.
                if (cb_paddingRes_I == null)
                    cb_paddingRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingRes_I);
                return cb_paddingRes_I;
            }

            static IntPtr n_PaddingRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns a PaddingRes override's result to Java.
                return JNIEnv.ToLocalJniHandle (__this.PaddingRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingRes (int resId)
            {
                const string __id = "paddingRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The single resId is sent once and unchanged.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingRight callbacks.
            static Delegate? cb_paddingRight_I;
#pragma warning disable 0169
            static Delegate GetPaddingRight_IHandler ()
            {
                // Created on first request only.
                if (cb_paddingRight_I == null)
                    cb_paddingRight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingRight_I);
                return cb_paddingRight_I;
            }

            static IntPtr n_PaddingRight_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the value to PaddingRight and returns its result.
                return JNIEnv.ToLocalJniHandle (__this.PaddingRight (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingRight' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingRight", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingRight_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingRight (int value)
            {
                const string __id = "paddingRight.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The right padding is passed as an int.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetObject releases the local reference after wrapping it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingRightDp callbacks.
            static Delegate? cb_paddingRightDp_I;
#pragma warning disable 0169
            static Delegate GetPaddingRightDp_IHandler ()
            {
                // Built once around n_PaddingRightDp_I.
                if (cb_paddingRightDp_I == null)
                    cb_paddingRightDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingRightDp_I);
                return cb_paddingRightDp_I;
            }

            static IntPtr n_PaddingRightDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the PaddingRightDp result to the JNI caller.
                return JNIEnv.ToLocalJniHandle (__this.PaddingRightDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingRightDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingRightDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingRightDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingRightDp (int value)
            {
                const string __id = "paddingRightDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int goes across unchanged.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingRightRes callbacks.
            static Delegate? cb_paddingRightRes_I;
#pragma warning disable 0169
            static Delegate GetPaddingRightRes_IHandler ()
            {
                // Lazy creation shared by all instances.
                if (cb_paddingRightRes_I == null)
                    cb_paddingRightRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingRightRes_I);
                return cb_paddingRightRes_I;
            }

            static IntPtr n_PaddingRightRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards resId to PaddingRightRes on the peer.
                return JNIEnv.ToLocalJniHandle (__this.PaddingRightRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingRightRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingRightRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingRightRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingRightRes (int resId)
            {
                const string __id = "paddingRightRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is sent by value.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over Java's returned reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingStart callbacks.
            static Delegate? cb_paddingStart_I;
#pragma warning disable 0169
            static Delegate GetPaddingStart_IHandler ()
            {
                // Built once with the exception-marshaling wrapper.
                if (cb_paddingStart_I == null)
                    cb_paddingStart_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingStart_I);
                return cb_paddingStart_I;
            }

            static IntPtr n_PaddingStart_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns a PaddingStart override's result to Java as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.PaddingStart (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingStart' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingStart", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingStart_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingStart (int value)
            {
                const string __id = "paddingStart.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The start padding is forwarded as an int; the start side is worked out in Java.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingStartDp callbacks.
            static Delegate? cb_paddingStartDp_I;
#pragma warning disable 0169
            static Delegate GetPaddingStartDp_IHandler ()
            {
                // Created on first request, then cached.
                if (cb_paddingStartDp_I == null)
                    cb_paddingStartDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingStartDp_I);
                return cb_paddingStartDp_I;
            }

            static IntPtr n_PaddingStartDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the value to PaddingStartDp and returns its result.
                return JNIEnv.ToLocalJniHandle (__this.PaddingStartDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingStartDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingStartDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingStartDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingStartDp (int value)
            {
                const string __id = "paddingStartDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int travels unchanged in slot 0.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps Java's result after adopting its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingStartRes callbacks.
            static Delegate? cb_paddingStartRes_I;
#pragma warning disable 0169
            static Delegate GetPaddingStartRes_IHandler ()
            {
                // Lazy, once-only construction.
                if (cb_paddingStartRes_I == null)
                    cb_paddingStartRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingStartRes_I);
                return cb_paddingStartRes_I;
            }

            static IntPtr n_PaddingStartRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the PaddingStartRes result to the JNI caller.
                return JNIEnv.ToLocalJniHandle (__this.PaddingStartRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingStartRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingStartRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingStartRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingStartRes (int resId)
            {
                const string __id = "paddingStartRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is forwarded as is.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingTop callbacks.
            static Delegate? cb_paddingTop_I;
#pragma warning disable 0169
            static Delegate GetPaddingTop_IHandler ()
            {
                // Built once around n_PaddingTop_I.
                if (cb_paddingTop_I == null)
                    cb_paddingTop_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingTop_I);
                return cb_paddingTop_I;
            }

            static IntPtr n_PaddingTop_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the value to PaddingTop on the peer.
                return JNIEnv.ToLocalJniHandle (__this.PaddingTop (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingTop' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingTop", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingTop_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingTop (int value)
            {
                const string __id = "paddingTop.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The top padding is sent as a raw int.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes ownership of the returned reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingTopDp callbacks.
            static Delegate? cb_paddingTopDp_I;
#pragma warning disable 0169
            static Delegate GetPaddingTopDp_IHandler ()
            {
                // Created the first time it is requested.
                if (cb_paddingTopDp_I == null)
                    cb_paddingTopDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingTopDp_I);
                return cb_paddingTopDp_I;
            }

            static IntPtr n_PaddingTopDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the PaddingTopDp result as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.PaddingTopDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingTopDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingTopDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingTopDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingTopDp (int value)
            {
                const string __id = "paddingTopDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int goes to Java unchanged.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts and wraps the returned reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingTopRes callbacks.
            static Delegate? cb_paddingTopRes_I;
#pragma warning disable 0169
            static Delegate GetPaddingTopRes_IHandler ()
            {
                // Lazy creation with exception marshaling.
                if (cb_paddingTopRes_I == null)
                    cb_paddingTopRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingTopRes_I);
                return cb_paddingTopRes_I;
            }

            static IntPtr n_PaddingTopRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards resId to PaddingTopRes and returns its result.
                return JNIEnv.ToLocalJniHandle (__this.PaddingTopRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingTopRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingTopRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingTopRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingTopRes (int resId)
            {
                const string __id = "paddingTopRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is sent by value.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetObject releases the local reference after wrapping it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingVertical callbacks.
            static Delegate? cb_paddingVertical_I;
#pragma warning disable 0169
            static Delegate GetPaddingVertical_IHandler ()
            {
                // Built once and reused.
                if (cb_paddingVertical_I == null)
                    cb_paddingVertical_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingVertical_I);
                return cb_paddingVertical_I;
            }

            static IntPtr n_PaddingVertical_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns a PaddingVertical override's result to Java.
                return JNIEnv.ToLocalJniHandle (__this.PaddingVertical (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingVertical' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingVertical", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingVertical_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingVertical (int value)
            {
                const string __id = "paddingVertical.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // PaddingVertical(2) sends one 2; top and bottom are not set separately here.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingVerticalDp callbacks.
            static Delegate? cb_paddingVerticalDp_I;
#pragma warning disable 0169
            static Delegate GetPaddingVerticalDp_IHandler ()
            {
                // Created on first request only.
                if (cb_paddingVerticalDp_I == null)
                    cb_paddingVerticalDp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingVerticalDp_I);
                return cb_paddingVerticalDp_I;
            }

            static IntPtr n_PaddingVerticalDp_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards the value to PaddingVerticalDp on the peer.
                return JNIEnv.ToLocalJniHandle (__this.PaddingVerticalDp (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingVerticalDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingVerticalDp", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingVerticalDp_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingVerticalDp (int value)
            {
                const string __id = "paddingVerticalDp.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The int is forwarded unchanged.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over Java's returned reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for paddingVerticalRes callbacks.
            static Delegate? cb_paddingVerticalRes_I;
#pragma warning disable 0169
            static Delegate GetPaddingVerticalRes_IHandler ()
            {
                // Lazy, once-only creation.
                if (cb_paddingVerticalRes_I == null)
                    cb_paddingVerticalRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaddingVerticalRes_I);
                return cb_paddingVerticalRes_I;
            }

            static IntPtr n_PaddingVerticalRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the PaddingVerticalRes result to the JNI caller.
                return JNIEnv.ToLocalJniHandle (__this.PaddingVerticalRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='paddingVerticalRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("paddingVerticalRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetPaddingVerticalRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? PaddingVerticalRes (int resId)
            {
                const string __id = "paddingVerticalRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId passes through without a lookup.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps Java's result after adopting its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for stateListAnimatorRes, the only setter of its kind here; no
            // direct, non-Res overload is exposed.
            static Delegate? cb_stateListAnimatorRes_I;
#pragma warning disable 0169
            static Delegate GetStateListAnimatorRes_IHandler ()
            {
                // Built once with exception marshaling.
                if (cb_stateListAnimatorRes_I == null)
                    cb_stateListAnimatorRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_StateListAnimatorRes_I);
                return cb_stateListAnimatorRes_I;
            }

            static IntPtr n_StateListAnimatorRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards resId to StateListAnimatorRes and returns its result as a local
                // reference.
                return JNIEnv.ToLocalJniHandle (__this.StateListAnimatorRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='stateListAnimatorRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("stateListAnimatorRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetStateListAnimatorRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? StateListAnimatorRes (int resId)
            {
                const string __id = "stateListAnimatorRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The resource int is sent unchanged; any loading happens in the Java method.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for visibility callbacks.
            static Delegate? cb_visibility_I;
#pragma warning disable 0169
            static Delegate GetVisibility_IHandler ()
            {
                // Created on first request, then reused.
                if (cb_visibility_I == null)
                    cb_visibility_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Visibility_I);
                return cb_visibility_I;
            }

            static IntPtr n_Visibility_I (IntPtr jnienv, IntPtr native__this, int value)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns a Visibility override's result to the Java caller.
                return JNIEnv.ToLocalJniHandle (__this.Visibility (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='visibility' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("visibility", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetVisibility_IHandler")]
            public virtual unsafe global::Java.Lang.Object? Visibility (int value)
            {
                const string __id = "visibility.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // The visibility value is passed as a raw int with no check against a fixed set of
                // values on this side.
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes ownership of Java's returned reference and wraps it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Delegate cache for visibilityRes, the last setter in this class.
            static Delegate? cb_visibilityRes_I;
#pragma warning disable 0169
            static Delegate GetVisibilityRes_IHandler ()
            {
                // Lazy, once-only construction around n_VisibilityRes_I.
                if (cb_visibilityRes_I == null)
                    cb_visibilityRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_VisibilityRes_I);
                return cb_visibilityRes_I;
            }

            static IntPtr n_VisibilityRes_I (IntPtr jnienv, IntPtr native__this, int resId)
            {
                global::Android.View.ViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards resId to VisibilityRes on the peer and returns its result.
                return JNIEnv.ToLocalJniHandle (__this.VisibilityRes (resId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/method[@name='visibilityRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("visibilityRes", "(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;", "GetVisibilityRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object? VisibilityRes (int resId)
            {
                const string __id = "visibilityRes.(I)Landroid/view/ViewStyleApplier$BaseStyleBuilder;";
                var __args = stackalloc JniArgumentValue [1];
                // resId is sent by value in slot 0.
                __args [0] = new JniArgumentValue (resId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Adopts the returned local reference and returns a wrapper or null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Member table for the builder base class, used by every setter above; placing it last
            // in the class does not matter, because static field initializers run before any of
            // those methods can read it.
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("android/view/ViewStyleApplier$BaseStyleBuilder", typeof (global::Android.View.ViewStyleApplier.BaseStyleBuilder));

            // JNI class handle for ViewStyleApplier$BaseStyleBuilder; new hides the base builder's
            // class_ref so lookups use this nested Java class.
            internal static new IntPtr class_ref {
                get => _members.JniPeerType.PeerReference.Handle;
            }

            // Gives base code this type's member table so lookups on a builder resolve against the
            // nested Java class.
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            // Reports the Java class behind this abstract wrapper; StyleBuilder replaces it with
            // its own, while BaseStyleBuilderInvoker inherits this one.
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            // The managed type paired with the Java class; the runtime compares it with the
            // object's runtime type, which here is always a subclass because this class is
            // abstract.
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            // Protected constructor that wraps an existing Java object; StyleBuilder and
            // BaseStyleBuilderInvoker reach it through their own wrapping constructors.
            protected BaseStyleBuilder (IntPtr javaReference, JniHandleOwnership transfer)
                : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/constructor[@name='ViewStyleApplier.BaseStyleBuilder' and count(parameter)=0]"
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe BaseStyleBuilder ()
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // No-argument JNI constructor signature.
                const string __id = "()V";
                // A non-zero handle means the runtime has already bound a Java instance to this
                // object, so no second one is created.
                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;

                // Allocates the Java object for this object's actual runtime type; the argument
                // pointer is null because the constructor takes no arguments.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                // Attaches the new reference before the Java constructor runs, so Java code it
                // calls can already find this peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the no-argument Java constructor on the allocated instance.
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.BaseStyleBuilder']/constructor[@name='ViewStyleApplier.BaseStyleBuilder' and count(parameter)=1 and parameter[1][@type='com.airbnb.paris.StyleApplier']]"
            [global::Android.Runtime.Register (".ctor", "(Lcom/airbnb/paris/StyleApplier;)V", "")]
            public unsafe BaseStyleBuilder (global::Java.Lang.Object? applier)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Signature for the constructor that takes the applier; the managed parameter is
                // Java.Lang.Object, so any wrapper can be passed, and the JNI call checks that it
                // fits.
                const string __id = "(Lcom/airbnb/paris/StyleApplier;)V";
                // Same early return as the other constructors when a Java instance is already
                // attached.
                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;

                // Makes a new local reference to the applier that this constructor owns; because
                // that reference keeps the Java object alive during the call, no GC.KeepAlive is
                // needed afterwards.
                IntPtr native_applier = JNIEnv.ToLocalJniHandle (applier);
                // The try block makes sure the local reference made above is released even if
                // creation throws.
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_applier);
                    // Allocates the Java object for this object's runtime type and passes the
                    // applier slot through to the constructor.
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                    // Takes over the new instance's local reference before the Java constructor
                    // body runs.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // Runs the Java constructor with the applier argument.
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Releases the argument's local reference, so repeated construction does not
                    // fill the thread's local reference table.
                    JNIEnv.DeleteLocalRef (native_applier);
                }
            }
        }

        [global::Android.Runtime.Register ("android/view/ViewStyleApplier$BaseStyleBuilder", DoNotGenerateAcw=true)]
        internal class BaseStyleBuilderInvoker : global::Android.View.ViewStyleApplier.BaseStyleBuilder {

            /// <summary>
            /// The only constructor wraps an existing handle, so instances come from the runtime
            /// wrapping Java objects, never from new Java allocations.
            /// </summary>
            public BaseStyleBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

            /// <summary>
            /// Own member table for the same Java class, paired with the Invoker type so that
            /// dispatch checks compare against this class.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("android/view/ViewStyleApplier$BaseStyleBuilder", typeof (global::Android.View.ViewStyleApplier.BaseStyleBuilderInvoker));

            /// <summary>
            /// Supplies the Invoker's table; setter calls still resolve by the same signature
            /// strings, since the Java class is unchanged.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Returns the Invoker type, while ThresholdClass is inherited from BaseStyleBuilder
            /// because the Java class is the same.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }
        }

        /// <summary>
        /// Concrete, sealed builder bound to ViewStyleApplier$StyleBuilder; it inherits every
        /// setter from BaseStyleBuilder and adds AddDefault, and ViewStyleApplier.Builder returns
        /// this type.
        /// </summary>
        [global::Android.Runtime.Register ("android/view/ViewStyleApplier$StyleBuilder", DoNotGenerateAcw=true)]
        public sealed class StyleBuilder : global::Android.View.ViewStyleApplier.BaseStyleBuilder {
            /// <summary>
            /// JNI class handle for ViewStyleApplier$StyleBuilder, hiding the base builder's
            /// class_ref.
            /// </summary>
            internal static new IntPtr class_ref {
                get => _members.JniPeerType.PeerReference.Handle;
            }

            /// <summary>
            /// Member table keyed by the StyleBuilder Java class; the inherited setters still use
            /// the table declared in BaseStyleBuilder.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("android/view/ViewStyleApplier$StyleBuilder", typeof (global::Android.View.ViewStyleApplier.StyleBuilder));

            /// <summary>
            /// Gives base code this type's table, so lookups made for a StyleBuilder use its own
            /// Java class.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Reports the StyleBuilder Java class for dispatch decisions on instances of this
            /// sealed type.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Since the class is sealed, this always equals the runtime type of an instance.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java StyleBuilder; used by GetObject, for example when Builder or
            /// AddDefault returns one.
            /// </summary>
            internal StyleBuilder (IntPtr javaReference, JniHandleOwnership transfer)
                : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.StyleBuilder']/constructor[@name='ViewStyleApplier.StyleBuilder' and count(parameter)=0]"
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe StyleBuilder ()
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // No-argument JNI constructor signature for StyleBuilder.
                const string __id = "()V";
                // Skips creation when the runtime already attached a Java instance during base
                // construction.
                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;

                // Allocates the Java StyleBuilder; there are no arguments, so the pointer is null.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                // Attaches the new reference first so the Java constructor can call back into this
                // peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the allocated object.
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.StyleBuilder']/constructor[@name='ViewStyleApplier.StyleBuilder' and count(parameter)=1 and parameter[1][@type='android.view.ViewStyleApplier']]"
            [global::Android.Runtime.Register (".ctor", "(Landroid/view/ViewStyleApplier;)V", "")]
            public unsafe StyleBuilder (global::Android.View.ViewStyleApplier? applier)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Constructor signature whose parameter is the outer ViewStyleApplier type, which
                // is why this overload takes a typed applier rather than Java.Lang.Object.
                const string __id = "(Landroid/view/ViewStyleApplier;)V";
                // The same early return as the other constructors when a handle is already
                // present.
                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;

                var __args = stackalloc JniArgumentValue [1];
                // A null applier becomes IntPtr.Zero; otherwise its existing handle is passed
                // without making a new reference.
                __args [0] = new JniArgumentValue ((applier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applier).Handle);
                // Allocates the Java instance for this type, carrying the applier slot to the
                // constructor.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // Takes over the new instance's local reference before the constructor body runs.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the applier argument.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                // Keeps the applier wrapper reachable until the JNI calls have finished, since
                // only its raw handle went into the slot.
                GC.KeepAlive (applier);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewStyleApplier.StyleBuilder']/method[@name='addDefault' and count(parameter)=0]"
            [global::Android.Runtime.Register ("addDefault", "()Landroid/view/ViewStyleApplier$StyleBuilder;", "")]
            public unsafe global::Android.View.ViewStyleApplier.StyleBuilder? AddDefault ()
            {
                // Key for addDefault, which returns the StyleBuilder type itself, so the managed
                // result can be typed StyleBuilder.
                const string __id = "addDefault.()Landroid/view/ViewStyleApplier$StyleBuilder;";
                // Invokes addDefault with virtual dispatch and adopts the returned local reference
                // as a StyleBuilder; a zero handle gives null, otherwise the result can be chained
                // without a cast.
                return global::Java.Lang.Object.GetObject<global::Android.View.ViewStyleApplier.StyleBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

        }
    }
}
