/*
 * Wraps a Java object that implements the TextStyleResourceProvider interface so managed code can
 * use it as ITextStyleResourceProvider. Each property maps to one no-argument Java getter that
 * returns a TextStyleKMM. Constructing an invoker first checks the handle against the interface
 * class. It then keeps the object's concrete class in a global reference, class_ref, which every
 * getter uses to look up its method ID on first read and which Dispose releases. Reading a
 * property calls the Java getter and wraps the returned local reference, taking ownership of it.
 * In the other direction, each static n_ callback answers a Java-side call by reading the same
 * property on the managed object and returning a fresh local JNI handle; its delegate is built
 * once and kept in a static field.
 */
using System;
using Android.Runtime;
using Com.Syrelor.Resources.Entity;

namespace Com.Syrelor.Velrevia.Resources.Gen
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='TextStyleResourceProvider']"
    [global::Android.Runtime.Register("com/syrelor/velrevia/resources/gen/TextStyleResourceProvider", DoNotGenerateAcw=true)]
    internal class ITextStyleResourceProviderInvoker : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider {
        /// <summary>
        /// Shared by every invoker instance. It pairs the Java type name of the interface with the
        /// managed invoker type, and it is the source of both java_class_ref and the JniPeerMembers
        /// override. As a static field initializer it is set before its first use, so Validate can
        /// rely on it during construction.
        /// </summary>
        static readonly  global::Java.Interop.JniPeerMembers                           _members        = new XAPeerMembers ("com/syrelor/velrevia/resources/gen/TextStyleResourceProvider", typeof (ITextStyleResourceProviderInvoker));
        /// <summary>
        /// Hides the inherited GetObject with a version typed to the interface.
        /// </summary>
        public static new ITextStyleResourceProvider? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            // The handle and ownership flag go straight to Java.Lang.Object.GetObject. Whether
            // this call takes over the handle therefore depends only on transfer: DoNotTransfer
            // leaves it with the caller, and the transfer modes hand it over.
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(handle, transfer);
        }

        /// <summary>
        /// Handle of the Java interface class itself, taken from _members. Validate tests instances
        /// against it. By contrast, class_ref is the concrete runtime class of one wrapped
        /// instance.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                // Each read goes through _members. The field stores no copy of the handle.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Makes the base Java.Lang.Object machinery use this type's own member table instead of
        /// the base class's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the concrete class held in class_ref. After Dispose this is IntPtr.Zero.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports the managed peer type recorded in _members, which is the invoker type passed
        /// when _members was built.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class. The constructor sets it, Dispose
        /// deletes it, and every property getter looks up its method ID on it. Zero means no
        /// reference is held.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Builds a new invoker through the constructor, unlike GetObject, which leaves the choice
        /// of wrapper to Java.Lang.Object.GetObject. The handle is checked by Validate and a new
        /// class_ref is taken. A handle of another type throws InvalidCastException here.
        /// </summary>
        public static ITextStyleResourceProvider? Construct (global::System.IntPtr javaReference, JniHandleOwnership transfer)
        {
            return new ITextStyleResourceProviderInvoker (javaReference, transfer);
        }

        /// <summary>
        /// Runs as the argument of the base constructor call, so an incompatible object is rejected
        /// before any base or invoker state is set up.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // The test is against the interface class, so any Java class that implements the
            // interface passes. The message names the instance's actual Java class and the
            // expected interface name.
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (
                        global::System.String.Format (
                            "Unable to convert instance of type '{0}' to type '{1}'.",
                            global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
                            "com.syrelor.velrevia.resources.gen.TextStyleResourceProvider"));
            // Returns the handle unchanged on success, so it can be passed straight on to the base
            // constructor.
            return handle;
        }

        /// <summary>
        /// Releases the one resource this class allocates itself, the class global reference.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // The guard skips the delete when nothing is held, for example on a second Dispose.
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            // Zeroing the field makes a repeated Dispose a no-op for this step.
            this.class_ref = IntPtr.Zero;
            // The base Dispose runs last, so the instance handle is still in place while class_ref
            // is freed.
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs before the base constructor stores the handle, so a wrong handle throws
        /// before this object holds anything.
        /// </summary>
        public ITextStyleResourceProviderInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // Uses the Handle that the base constructor has just stored, which is only available
            // after base(...) has run. GetObjectClass returns a local reference to the object's
            // runtime class.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            // A local reference is valid only within the current native frame. Promoting it to a
            // global reference lets later property reads use it from any thread and after this
            // call returns.
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            // The local reference is freed at once because the global one now keeps the class
            // alive. Without this step, each construction would hold an extra local slot until its
            // frame ends.
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }



        /// <summary>
        /// Static slot for the delegate that serves Java calls to
        /// getVelreviaControllerSeekbarProgress. It is null until
        /// GetGetVelreviaControllerSeekbarProgressHandler first runs. After that it holds the one
        /// delegate for the life of the type, which also keeps the delegate reachable.
        /// </summary>
        static Delegate? cb_getVelreviaControllerSeekbarProgress;

        /// <summary>
        /// Per-instance cache of the JNI method ID for getVelreviaControllerSeekbarProgress.
        /// IntPtr.Zero means the ID has not been looked up yet. It lives on the instance because it
        /// is resolved against this instance's own class_ref.
        /// </summary>
        IntPtr id_getVelreviaControllerSeekbarProgress;

        /// <summary>
        /// Entry point for a call arriving from Java. jnienv is the calling thread's JNI
        /// environment, and native__this is the Java object the call was made on.
        /// </summary>
        static IntPtr n_GetVelreviaControllerSeekbarProgress (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the Java caller. The
            // null-forgiving operator assumes a managed object is registered for that handle. The
            // property value goes back as a new local JNI handle; a null style becomes a zero
            // handle, which Java sees as null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaControllerSeekbarProgress);
        }

        /// <summary>
        /// Builds the delegate on the first call and returns the cached one afterwards, so every
        /// caller gets the same instance.
        /// </summary>
        static Delegate GetGetVelreviaControllerSeekbarProgressHandler ()
        {
            if (cb_getVelreviaControllerSeekbarProgress == null) {
                // The cast selects the delegate shape that matches
                // n_GetVelreviaControllerSeekbarProgress: two IntPtr arguments and an IntPtr
                // result. JNINativeWrapper.CreateDelegate then wraps the delegate before it is
                // stored.
                cb_getVelreviaControllerSeekbarProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerSeekbarProgress);
            }
            return cb_getVelreviaControllerSeekbarProgress;
        }

        /// <summary>
        /// Managed view of the Java getter. A null Java result surfaces here as null, hence the
        /// nullable type.
        /// </summary>
        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaControllerSeekbarProgress {
            get {
                // On the first read the ID is zero, so the method is looked up on class_ref by
                // name and by the signature "()L...TextStyleKMM;", meaning no arguments and a
                // TextStyleKMM return. Both must match the Java method exactly, or the lookup
                // fails. Later reads reuse the stored ID.
                if (id_getVelreviaControllerSeekbarProgress == IntPtr.Zero)
                    id_getVelreviaControllerSeekbarProgress = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerSeekbarProgress", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // CallObjectMethod returns a local reference. TransferLocalRef hands that
                // reference to the wrapper that GetObject returns, so the caller has nothing to
                // release. A null return yields null.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaControllerSeekbarProgress), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static holder for the delegate that serves Java calls to
        /// getVelreviaControllerSeekbarProgressLive. One delegate is shared by all invokers and
        /// reused for every later handler request.
        /// </summary>
        static Delegate? cb_getVelreviaControllerSeekbarProgressLive;

        IntPtr id_getVelreviaControllerSeekbarProgressLive;

        static IntPtr n_GetVelreviaControllerSeekbarProgressLive (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed object behind native__this without taking over the caller's
            // reference and reads VelreviaControllerSeekbarProgressLive. The result goes back to
            // Java as a new local reference, or zero when the style is null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaControllerSeekbarProgressLive);
        }

        static Delegate GetGetVelreviaControllerSeekbarProgressLiveHandler ()
        {
            if (cb_getVelreviaControllerSeekbarProgressLive == null) {
                cb_getVelreviaControllerSeekbarProgressLive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerSeekbarProgressLive);
            }
            return cb_getVelreviaControllerSeekbarProgressLive;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaControllerSeekbarProgressLive {
            get {
                // Example: the first read on an invoker looks up
                // getVelreviaControllerSeekbarProgressLive on its class_ref and stores the ID. A
                // second read on the same invoker goes straight to the call. A different invoker
                // looks up its own copy.
                if (id_getVelreviaControllerSeekbarProgressLive == IntPtr.Zero)
                    id_getVelreviaControllerSeekbarProgressLive = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerSeekbarProgressLive", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaControllerSeekbarProgressLive), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaControllerTimewheelCutoff;

        /// <summary>
        /// JNI method ID of getVelreviaControllerTimewheelCutoff on this invoker's class_ref. It
        /// stays IntPtr.Zero until VelreviaControllerTimewheelCutoff is first read.
        /// </summary>
        IntPtr id_getVelreviaControllerTimewheelCutoff;

        static IntPtr n_GetVelreviaControllerTimewheelCutoff (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaControllerTimewheelCutoff);
        }

        static Delegate GetGetVelreviaControllerTimewheelCutoffHandler ()
        {
            // The null check makes delegate creation a one-time step. Nothing in this class resets
            // the field afterwards.
            if (cb_getVelreviaControllerTimewheelCutoff == null) {
                cb_getVelreviaControllerTimewheelCutoff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerTimewheelCutoff);
            }
            return cb_getVelreviaControllerTimewheelCutoff;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaControllerTimewheelCutoff {
            get {
                if (id_getVelreviaControllerTimewheelCutoff == IntPtr.Zero)
                    id_getVelreviaControllerTimewheelCutoff = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelCutoff", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Calls the no-argument Java getter on the wrapped object and wraps the returned
                // local reference, taking ownership of it. A null Java result comes back as null.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaControllerTimewheelCutoff), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaControllerTimewheelInfoAreaTeam;

        IntPtr id_getVelreviaControllerTimewheelInfoAreaTeam;

        /// <summary>
        /// Static so it can be bound as a native callback. It has no invoker instance of its own
        /// and reaches the managed object only through native__this.
        /// </summary>
        static IntPtr n_GetVelreviaControllerTimewheelInfoAreaTeam (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaControllerTimewheelInfoAreaTeam);
        }

        static Delegate GetGetVelreviaControllerTimewheelInfoAreaTeamHandler ()
        {
            if (cb_getVelreviaControllerTimewheelInfoAreaTeam == null) {
                // Binds n_GetVelreviaControllerTimewheelInfoAreaTeam through the cast to the
                // matching delegate shape and wraps it with JNINativeWrapper.CreateDelegate. This
                // runs at most once while the field stays set.
                cb_getVelreviaControllerTimewheelInfoAreaTeam = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerTimewheelInfoAreaTeam);
            }
            return cb_getVelreviaControllerTimewheelInfoAreaTeam;
        }

        /// <summary>
        /// Only the method ID is stored for this property, so each read of
        /// VelreviaControllerTimewheelInfoAreaTeam makes a fresh call into Java.
        /// </summary>
        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaControllerTimewheelInfoAreaTeam {
            get {
                if (id_getVelreviaControllerTimewheelInfoAreaTeam == IntPtr.Zero)
                    id_getVelreviaControllerTimewheelInfoAreaTeam = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelInfoAreaTeam", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaControllerTimewheelInfoAreaTeam), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getVelreviaControllerTimewheelLivebarText. It is null until
        /// the handler method below first runs.
        /// </summary>
        static Delegate? cb_getVelreviaControllerTimewheelLivebarText;

        IntPtr id_getVelreviaControllerTimewheelLivebarText;

        static IntPtr n_GetVelreviaControllerTimewheelLivebarText (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaControllerTimewheelLivebarText);
        }

        /// <summary>
        /// Returns the delegate bound to n_GetVelreviaControllerTimewheelLivebarText, creating it
        /// only if the static field is still null.
        /// </summary>
        static Delegate GetGetVelreviaControllerTimewheelLivebarTextHandler ()
        {
            if (cb_getVelreviaControllerTimewheelLivebarText == null) {
                cb_getVelreviaControllerTimewheelLivebarText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerTimewheelLivebarText);
            }
            return cb_getVelreviaControllerTimewheelLivebarText;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaControllerTimewheelLivebarText {
            get {
                // The lookup key is the Java name getVelreviaControllerTimewheelLivebarText plus a
                // signature with no arguments returning com/syrelor/resources/entity/TextStyleKMM.
                // If the Java side renames the method or changes its return type, the lookup
                // fails.
                if (id_getVelreviaControllerTimewheelLivebarText == IntPtr.Zero)
                    id_getVelreviaControllerTimewheelLivebarText = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelLivebarText", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaControllerTimewheelLivebarText), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaControllerTimewheelMarkerFilterText;

        /// <summary>
        /// Per-instance rather than static because it is resolved on this invoker's own class_ref.
        /// Zero marks it as not yet looked up.
        /// </summary>
        IntPtr id_getVelreviaControllerTimewheelMarkerFilterText;

        static IntPtr n_GetVelreviaControllerTimewheelMarkerFilterText (IntPtr jnienv, IntPtr native__this)
        {
            // The null-forgiving operator assumes native__this has a registered managed object.
            // The returned local handle becomes the Java caller's to manage.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaControllerTimewheelMarkerFilterText);
        }

        static Delegate GetGetVelreviaControllerTimewheelMarkerFilterTextHandler ()
        {
            if (cb_getVelreviaControllerTimewheelMarkerFilterText == null) {
                cb_getVelreviaControllerTimewheelMarkerFilterText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerTimewheelMarkerFilterText);
            }
            return cb_getVelreviaControllerTimewheelMarkerFilterText;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaControllerTimewheelMarkerFilterText {
            get {
                if (id_getVelreviaControllerTimewheelMarkerFilterText == IntPtr.Zero)
                    id_getVelreviaControllerTimewheelMarkerFilterText = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelMarkerFilterText", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // With TransferLocalRef, the local reference from CallObjectMethod passes to the
                // wrapper that GetObject produces, so no separate DeleteLocalRef is needed.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaControllerTimewheelMarkerFilterText), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static delegate slot for Java calls to getVelreviaControllerTimewheelPeriodSelectorText,
        /// filled once by the handler method below.
        /// </summary>
        static Delegate? cb_getVelreviaControllerTimewheelPeriodSelectorText;

        IntPtr id_getVelreviaControllerTimewheelPeriodSelectorText;

        static IntPtr n_GetVelreviaControllerTimewheelPeriodSelectorText (IntPtr jnienv, IntPtr native__this)
        {
            // Converts a Java call on native__this into a read of
            // VelreviaControllerTimewheelPeriodSelectorText on the matching managed object. The
            // caller's reference is left untouched, and a new local reference to the result is
            // returned.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaControllerTimewheelPeriodSelectorText);
        }

        static Delegate GetGetVelreviaControllerTimewheelPeriodSelectorTextHandler ()
        {
            if (cb_getVelreviaControllerTimewheelPeriodSelectorText == null) {
                cb_getVelreviaControllerTimewheelPeriodSelectorText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerTimewheelPeriodSelectorText);
            }
            return cb_getVelreviaControllerTimewheelPeriodSelectorText;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaControllerTimewheelPeriodSelectorText {
            get {
                // The lookup happens only while the cached ID is zero, so a property that is never
                // read never costs a method lookup.
                if (id_getVelreviaControllerTimewheelPeriodSelectorText == IntPtr.Zero)
                    id_getVelreviaControllerTimewheelPeriodSelectorText = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelPeriodSelectorText", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaControllerTimewheelPeriodSelectorText), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaControllerTimewheelProgress;

        /// <summary>
        /// Holds the method ID for getVelreviaControllerTimewheelProgress once the first read of
        /// VelreviaControllerTimewheelProgress has resolved it; until then it is IntPtr.Zero.
        /// </summary>
        IntPtr id_getVelreviaControllerTimewheelProgress;

        static IntPtr n_GetVelreviaControllerTimewheelProgress (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaControllerTimewheelProgress);
        }

        static Delegate GetGetVelreviaControllerTimewheelProgressHandler ()
        {
            // Checks the static slot first. Only when it is empty is a new delegate bound to
            // n_GetVelreviaControllerTimewheelProgress.
            if (cb_getVelreviaControllerTimewheelProgress == null) {
                cb_getVelreviaControllerTimewheelProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaControllerTimewheelProgress);
            }
            return cb_getVelreviaControllerTimewheelProgress;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaControllerTimewheelProgress {
            get {
                if (id_getVelreviaControllerTimewheelProgress == IntPtr.Zero)
                    id_getVelreviaControllerTimewheelProgress = JNIEnv.GetMethodID (class_ref, "getVelreviaControllerTimewheelProgress", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Calls getVelreviaControllerTimewheelProgress on the wrapped instance through the
                // cached ID, and the result's local reference is taken over by the returned
                // wrapper.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaControllerTimewheelProgress), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// One delegate for Java calls to getVelreviaErrorButtonCloseText, shared by every invoker
        /// because the field is static.
        /// </summary>
        static Delegate? cb_getVelreviaErrorButtonCloseText;

        IntPtr id_getVelreviaErrorButtonCloseText;

        /// <summary>
        /// Parameters come straight from the JNI call: the environment pointer and the Java object
        /// that received getVelreviaErrorButtonCloseText.
        /// </summary>
        static IntPtr n_GetVelreviaErrorButtonCloseText (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaErrorButtonCloseText);
        }

        static Delegate GetGetVelreviaErrorButtonCloseTextHandler ()
        {
            if (cb_getVelreviaErrorButtonCloseText == null) {
                cb_getVelreviaErrorButtonCloseText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaErrorButtonCloseText);
            }
            return cb_getVelreviaErrorButtonCloseText;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaErrorButtonCloseText {
            get {
                // Example: if the Java class has no matching no-argument
                // getVelreviaErrorButtonCloseText returning TextStyleKMM, the lookup on this line
                // fails on first read, before any call is attempted.
                if (id_getVelreviaErrorButtonCloseText == IntPtr.Zero)
                    id_getVelreviaErrorButtonCloseText = JNIEnv.GetMethodID (class_ref, "getVelreviaErrorButtonCloseText", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaErrorButtonCloseText), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaErrorButtonRetryText;

        /// <summary>
        /// Cached ID for getVelreviaErrorButtonRetryText. Each invoker keeps its own, so two
        /// invokers around different concrete classes never share a stale ID.
        /// </summary>
        IntPtr id_getVelreviaErrorButtonRetryText;

        static IntPtr n_GetVelreviaErrorButtonRetryText (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaErrorButtonRetryText);
        }

        /// <summary>
        /// Gives out the single cached delegate for n_GetVelreviaErrorButtonRetryText, creating it
        /// on the first request.
        /// </summary>
        static Delegate GetGetVelreviaErrorButtonRetryTextHandler ()
        {
            if (cb_getVelreviaErrorButtonRetryText == null) {
                cb_getVelreviaErrorButtonRetryText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaErrorButtonRetryText);
            }
            return cb_getVelreviaErrorButtonRetryText;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaErrorButtonRetryText {
            get {
                if (id_getVelreviaErrorButtonRetryText == IntPtr.Zero)
                    id_getVelreviaErrorButtonRetryText = JNIEnv.GetMethodID (class_ref, "getVelreviaErrorButtonRetryText", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // A null Java result reaches GetObject as a zero handle and becomes null, so
                // callers of VelreviaErrorButtonRetryText must allow for null.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaErrorButtonRetryText), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static cache for the delegate behind Java calls to getVelreviaErrorText. It is null only
        /// before the first handler request.
        /// </summary>
        static Delegate? cb_getVelreviaErrorText;

        IntPtr id_getVelreviaErrorText;

        static IntPtr n_GetVelreviaErrorText (IntPtr jnienv, IntPtr native__this)
        {
            // Reads VelreviaErrorText from the managed object registered for native__this, which
            // is looked up without taking ownership. ToLocalJniHandle hands Java a new local
            // reference, or zero for null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaErrorText);
        }

        static Delegate GetGetVelreviaErrorTextHandler ()
        {
            if (cb_getVelreviaErrorText == null) {
                cb_getVelreviaErrorText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaErrorText);
            }
            return cb_getVelreviaErrorText;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaErrorText {
            get {
                // Example: the first read of VelreviaErrorText finds the ID zero, looks up
                // getVelreviaErrorText and stores the result. The second read on the same invoker
                // skips straight to the call.
                if (id_getVelreviaErrorText == IntPtr.Zero)
                    id_getVelreviaErrorText = JNIEnv.GetMethodID (class_ref, "getVelreviaErrorText", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaErrorText), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaFilterItemTitleSelected;

        /// <summary>
        /// Method ID slot for getVelreviaFilterItemTitleSelected, resolved against this invoker's
        /// class_ref on first use.
        /// </summary>
        IntPtr id_getVelreviaFilterItemTitleSelected;

        static IntPtr n_GetVelreviaFilterItemTitleSelected (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaFilterItemTitleSelected);
        }

        static Delegate GetGetVelreviaFilterItemTitleSelectedHandler ()
        {
            if (cb_getVelreviaFilterItemTitleSelected == null) {
                // Casts n_GetVelreviaFilterItemTitleSelected to the delegate shape whose signature
                // it matches, two IntPtr inputs and an IntPtr result, then wraps it.
                cb_getVelreviaFilterItemTitleSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaFilterItemTitleSelected);
            }
            return cb_getVelreviaFilterItemTitleSelected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaFilterItemTitleSelected {
            get {
                if (id_getVelreviaFilterItemTitleSelected == IntPtr.Zero)
                    id_getVelreviaFilterItemTitleSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaFilterItemTitleSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // The call passes no arguments, matching the "()" part of the signature used in
                // the lookup above.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaFilterItemTitleSelected), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for the Java-to-managed direction of getVelreviaFilterItemTitleUnselected,
        /// created once and then reused.
        /// </summary>
        static Delegate? cb_getVelreviaFilterItemTitleUnselected;

        IntPtr id_getVelreviaFilterItemTitleUnselected;

        static IntPtr n_GetVelreviaFilterItemTitleUnselected (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves native__this owned by the Java caller; the managed object is
            // only looked up. The style read from VelreviaFilterItemTitleUnselected is returned as
            // a new local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaFilterItemTitleUnselected);
        }

        static Delegate GetGetVelreviaFilterItemTitleUnselectedHandler ()
        {
            if (cb_getVelreviaFilterItemTitleUnselected == null) {
                cb_getVelreviaFilterItemTitleUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaFilterItemTitleUnselected);
            }
            return cb_getVelreviaFilterItemTitleUnselected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaFilterItemTitleUnselected {
            get {
                // The ID depends on class_ref, so it is looked up here rather than in the
                // constructor; a property that is never read never triggers a lookup.
                if (id_getVelreviaFilterItemTitleUnselected == IntPtr.Zero)
                    id_getVelreviaFilterItemTitleUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaFilterItemTitleUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaFilterItemTitleUnselected), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaMarkerFilterConfirm;

        /// <summary>
        /// JNI method ID of getVelreviaMarkerFilterConfirm for this instance. A zero value sends
        /// the getter down the lookup path.
        /// </summary>
        IntPtr id_getVelreviaMarkerFilterConfirm;

        static IntPtr n_GetVelreviaMarkerFilterConfirm (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMarkerFilterConfirm);
        }

        static Delegate GetGetVelreviaMarkerFilterConfirmHandler ()
        {
            // Once this slot holds a delegate, later calls return it without building another.
            if (cb_getVelreviaMarkerFilterConfirm == null) {
                cb_getVelreviaMarkerFilterConfirm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMarkerFilterConfirm);
            }
            return cb_getVelreviaMarkerFilterConfirm;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMarkerFilterConfirm {
            get {
                if (id_getVelreviaMarkerFilterConfirm == IntPtr.Zero)
                    id_getVelreviaMarkerFilterConfirm = JNIEnv.GetMethodID (class_ref, "getVelreviaMarkerFilterConfirm", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // The call uses the wrapped object's Handle and the cached ID. Ownership of the
                // result's local reference moves into the returned TextStyleKMM wrapper.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMarkerFilterConfirm), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static delegate slot for Java calls to getVelreviaMatchcastCameraName. It outlives every
        /// instance.
        /// </summary>
        static Delegate? cb_getVelreviaMatchcastCameraName;

        IntPtr id_getVelreviaMatchcastCameraName;

        /// <summary>
        /// Reached from Java rather than from managed code. It reads VelreviaMatchcastCameraName
        /// from whatever managed object is registered for native__this.
        /// </summary>
        static IntPtr n_GetVelreviaMatchcastCameraName (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMatchcastCameraName);
        }

        static Delegate GetGetVelreviaMatchcastCameraNameHandler ()
        {
            if (cb_getVelreviaMatchcastCameraName == null) {
                cb_getVelreviaMatchcastCameraName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastCameraName);
            }
            return cb_getVelreviaMatchcastCameraName;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMatchcastCameraName {
            get {
                // The lookup matches on both the method name and the "()L...TextStyleKMM;"
                // signature; either one alone is not enough to find the method.
                if (id_getVelreviaMatchcastCameraName == IntPtr.Zero)
                    id_getVelreviaMatchcastCameraName = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastCameraName", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMatchcastCameraName), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaMatchcastMainViewSelected;

        /// <summary>
        /// Cached method ID for getVelreviaMatchcastMainViewSelected. It is instance-level because
        /// it comes from this invoker's class_ref.
        /// </summary>
        IntPtr id_getVelreviaMatchcastMainViewSelected;

        static IntPtr n_GetVelreviaMatchcastMainViewSelected (IntPtr jnienv, IntPtr native__this)
        {
            // If no managed object is registered for native__this, the null-forgiving access fails
            // here instead of returning a handle.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMatchcastMainViewSelected);
        }

        static Delegate GetGetVelreviaMatchcastMainViewSelectedHandler ()
        {
            if (cb_getVelreviaMatchcastMainViewSelected == null) {
                cb_getVelreviaMatchcastMainViewSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastMainViewSelected);
            }
            return cb_getVelreviaMatchcastMainViewSelected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMatchcastMainViewSelected {
            get {
                if (id_getVelreviaMatchcastMainViewSelected == IntPtr.Zero)
                    id_getVelreviaMatchcastMainViewSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastMainViewSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Every read calls into Java again. Nothing but the method ID is remembered
                // between reads of VelreviaMatchcastMainViewSelected.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMatchcastMainViewSelected), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getVelreviaMatchcastMainViewUnselected calls arriving from Java; one
        /// entry serves all instances.
        /// </summary>
        static Delegate? cb_getVelreviaMatchcastMainViewUnselected;

        IntPtr id_getVelreviaMatchcastMainViewUnselected;

        static IntPtr n_GetVelreviaMatchcastMainViewUnselected (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMatchcastMainViewUnselected);
        }

        /// <summary>
        /// Returns the same delegate on every call after the first, which is created from
        /// n_GetVelreviaMatchcastMainViewUnselected.
        /// </summary>
        static Delegate GetGetVelreviaMatchcastMainViewUnselectedHandler ()
        {
            if (cb_getVelreviaMatchcastMainViewUnselected == null) {
                cb_getVelreviaMatchcastMainViewUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastMainViewUnselected);
            }
            return cb_getVelreviaMatchcastMainViewUnselected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMatchcastMainViewUnselected {
            get {
                // Example: reading VelreviaMatchcastMainViewUnselected three times performs one
                // method lookup and three Java calls.
                if (id_getVelreviaMatchcastMainViewUnselected == IntPtr.Zero)
                    id_getVelreviaMatchcastMainViewUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastMainViewUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMatchcastMainViewUnselected), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaMatchcastStreamName;

        /// <summary>
        /// Holds the getVelreviaMatchcastStreamName method ID once found. IntPtr.Zero means not yet
        /// resolved.
        /// </summary>
        IntPtr id_getVelreviaMatchcastStreamName;

        static IntPtr n_GetVelreviaMatchcastStreamName (IntPtr jnienv, IntPtr native__this)
        {
            // Reads VelreviaMatchcastStreamName on the managed object for native__this. The value
            // goes back as a new local reference owned by the Java side of the call.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMatchcastStreamName);
        }

        static Delegate GetGetVelreviaMatchcastStreamNameHandler ()
        {
            if (cb_getVelreviaMatchcastStreamName == null) {
                cb_getVelreviaMatchcastStreamName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastStreamName);
            }
            return cb_getVelreviaMatchcastStreamName;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMatchcastStreamName {
            get {
                if (id_getVelreviaMatchcastStreamName == IntPtr.Zero)
                    id_getVelreviaMatchcastStreamName = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastStreamName", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // TransferLocalRef makes the wrapper responsible for the local reference that
                // CallObjectMethod produced; a null result produces null.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMatchcastStreamName), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static so the delegate for getVelreviaMatchcastTitle is built once per type, not once
        /// per invoker.
        /// </summary>
        static Delegate? cb_getVelreviaMatchcastTitle;

        IntPtr id_getVelreviaMatchcastTitle;

        static IntPtr n_GetVelreviaMatchcastTitle (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMatchcastTitle);
        }

        static Delegate GetGetVelreviaMatchcastTitleHandler ()
        {
            if (cb_getVelreviaMatchcastTitle == null) {
                // Binds n_GetVelreviaMatchcastTitle to the delegate type that matches its
                // two-pointer, pointer-returning shape, then wraps it with
                // JNINativeWrapper.CreateDelegate.
                cb_getVelreviaMatchcastTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMatchcastTitle);
            }
            return cb_getVelreviaMatchcastTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMatchcastTitle {
            get {
                // Resolves getVelreviaMatchcastTitle on the concrete class held in class_ref,
                // which the constructor captured from the wrapped object itself.
                if (id_getVelreviaMatchcastTitle == IntPtr.Zero)
                    id_getVelreviaMatchcastTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMatchcastTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMatchcastTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaMultiangleClipButtonTitle;

        /// <summary>
        /// Method ID slot for getVelreviaMultiangleClipButtonTitle; zero until the first read of
        /// VelreviaMultiangleClipButtonTitle.
        /// </summary>
        IntPtr id_getVelreviaMultiangleClipButtonTitle;

        static IntPtr n_GetVelreviaMultiangleClipButtonTitle (IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed object without transfer because the Java caller keeps
            // native__this. The returned local handle refers to the style, or is zero for null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMultiangleClipButtonTitle);
        }

        static Delegate GetGetVelreviaMultiangleClipButtonTitleHandler ()
        {
            if (cb_getVelreviaMultiangleClipButtonTitle == null) {
                cb_getVelreviaMultiangleClipButtonTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleClipButtonTitle);
            }
            return cb_getVelreviaMultiangleClipButtonTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleClipButtonTitle {
            get {
                if (id_getVelreviaMultiangleClipButtonTitle == IntPtr.Zero)
                    id_getVelreviaMultiangleClipButtonTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleClipButtonTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // The result is wrapped as TextStyleKMM and the local reference is handed over, so
                // the caller has nothing to delete.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMultiangleClipButtonTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls to getVelreviaMultiangleClipCameraTitle, filled on first
        /// request.
        /// </summary>
        static Delegate? cb_getVelreviaMultiangleClipCameraTitle;

        IntPtr id_getVelreviaMultiangleClipCameraTitle;

        static IntPtr n_GetVelreviaMultiangleClipCameraTitle (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMultiangleClipCameraTitle);
        }

        /// <summary>
        /// Hands out the one delegate for n_GetVelreviaMultiangleClipCameraTitle, creating it only
        /// while the slot is empty.
        /// </summary>
        static Delegate GetGetVelreviaMultiangleClipCameraTitleHandler ()
        {
            if (cb_getVelreviaMultiangleClipCameraTitle == null) {
                cb_getVelreviaMultiangleClipCameraTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleClipCameraTitle);
            }
            return cb_getVelreviaMultiangleClipCameraTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleClipCameraTitle {
            get {
                // Example: an invoker created with a wrong handle never reaches this point,
                // because Validate rejects it. Every invoker that gets here has a class_ref to
                // look up getVelreviaMultiangleClipCameraTitle on.
                if (id_getVelreviaMultiangleClipCameraTitle == IntPtr.Zero)
                    id_getVelreviaMultiangleClipCameraTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleClipCameraTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMultiangleClipCameraTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaMultiangleClipEventTitle;

        /// <summary>
        /// JNI ID for getVelreviaMultiangleClipEventTitle, cached per instance after the first
        /// read.
        /// </summary>
        IntPtr id_getVelreviaMultiangleClipEventTitle;

        static IntPtr n_GetVelreviaMultiangleClipEventTitle (IntPtr jnienv, IntPtr native__this)
        {
            // Translates a Java call into a read of VelreviaMultiangleClipEventTitle on the
            // managed object, without taking over native__this.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMultiangleClipEventTitle);
        }

        static Delegate GetGetVelreviaMultiangleClipEventTitleHandler ()
        {
            if (cb_getVelreviaMultiangleClipEventTitle == null) {
                cb_getVelreviaMultiangleClipEventTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleClipEventTitle);
            }
            return cb_getVelreviaMultiangleClipEventTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleClipEventTitle {
            get {
                if (id_getVelreviaMultiangleClipEventTitle == IntPtr.Zero)
                    id_getVelreviaMultiangleClipEventTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleClipEventTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Calls the Java getter with the cached ID and takes ownership of the local
                // reference it returns; null maps to null.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMultiangleClipEventTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// One static delegate serves every Java call to getVelreviaMultiangleClipItemTitle, across
        /// all instances.
        /// </summary>
        static Delegate? cb_getVelreviaMultiangleClipItemTitle;

        IntPtr id_getVelreviaMultiangleClipItemTitle;

        static IntPtr n_GetVelreviaMultiangleClipItemTitle (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMultiangleClipItemTitle);
        }

        static Delegate GetGetVelreviaMultiangleClipItemTitleHandler ()
        {
            if (cb_getVelreviaMultiangleClipItemTitle == null) {
                // The delegate is created and stored in the same step, so the next request finds
                // the slot filled and skips creation.
                cb_getVelreviaMultiangleClipItemTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleClipItemTitle);
            }
            return cb_getVelreviaMultiangleClipItemTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleClipItemTitle {
            get {
                // The name and signature must match the Java getVelreviaMultiangleClipItemTitle
                // exactly: no parameters and a TextStyleKMM return.
                if (id_getVelreviaMultiangleClipItemTitle == IntPtr.Zero)
                    id_getVelreviaMultiangleClipItemTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleClipItemTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMultiangleClipItemTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaMultiangleClipTitle;

        /// <summary>
        /// Starts at IntPtr.Zero. The getter below replaces it with the looked-up ID for
        /// getVelreviaMultiangleClipTitle.
        /// </summary>
        IntPtr id_getVelreviaMultiangleClipTitle;

        static IntPtr n_GetVelreviaMultiangleClipTitle (IntPtr jnienv, IntPtr native__this)
        {
            // Runs when Java invokes getVelreviaMultiangleClipTitle on an object whose
            // implementation is managed. It returns the managed property value as a new local
            // reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMultiangleClipTitle);
        }

        static Delegate GetGetVelreviaMultiangleClipTitleHandler ()
        {
            if (cb_getVelreviaMultiangleClipTitle == null) {
                cb_getVelreviaMultiangleClipTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleClipTitle);
            }
            return cb_getVelreviaMultiangleClipTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleClipTitle {
            get {
                if (id_getVelreviaMultiangleClipTitle == IntPtr.Zero)
                    id_getVelreviaMultiangleClipTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleClipTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // A fresh Java call happens on every read of VelreviaMultiangleClipTitle. The
                // returned wrapper owns the reference it was given.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMultiangleClipTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static delegate cache for getVelreviaMultiangleEventClipsCount callbacks from Java.
        /// </summary>
        static Delegate? cb_getVelreviaMultiangleEventClipsCount;

        IntPtr id_getVelreviaMultiangleEventClipsCount;

        static IntPtr n_GetVelreviaMultiangleEventClipsCount (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMultiangleEventClipsCount);
        }

        /// <summary>
        /// Creates the callback delegate for n_GetVelreviaMultiangleEventClipsCount on first
        /// request, then keeps returning that one.
        /// </summary>
        static Delegate GetGetVelreviaMultiangleEventClipsCountHandler ()
        {
            if (cb_getVelreviaMultiangleEventClipsCount == null) {
                cb_getVelreviaMultiangleEventClipsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleEventClipsCount);
            }
            return cb_getVelreviaMultiangleEventClipsCount;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleEventClipsCount {
            get {
                // The ID is stored only after a successful lookup. If the lookup fails, the field
                // stays zero and the next read tries again.
                if (id_getVelreviaMultiangleEventClipsCount == IntPtr.Zero)
                    id_getVelreviaMultiangleEventClipsCount = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleEventClipsCount", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMultiangleEventClipsCount), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaMultiangleEventClipsTitle;

        /// <summary>
        /// Per-invoker method ID for getVelreviaMultiangleEventClipsTitle, resolved lazily against
        /// class_ref.
        /// </summary>
        IntPtr id_getVelreviaMultiangleEventClipsTitle;

        static IntPtr n_GetVelreviaMultiangleEventClipsTitle (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer: the reference in native__this stays with Java. The value of
            // VelreviaMultiangleEventClipsTitle is returned as a separate new local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMultiangleEventClipsTitle);
        }

        static Delegate GetGetVelreviaMultiangleEventClipsTitleHandler ()
        {
            if (cb_getVelreviaMultiangleEventClipsTitle == null) {
                cb_getVelreviaMultiangleEventClipsTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleEventClipsTitle);
            }
            return cb_getVelreviaMultiangleEventClipsTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleEventClipsTitle {
            get {
                if (id_getVelreviaMultiangleEventClipsTitle == IntPtr.Zero)
                    id_getVelreviaMultiangleEventClipsTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleEventClipsTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Ownership of the returned local reference passes to the TextStyleKMM wrapper
                // through TransferLocalRef.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMultiangleEventClipsTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate slot for Java calls to getVelreviaMultiangleEventMinute, null before the first
        /// handler request.
        /// </summary>
        static Delegate? cb_getVelreviaMultiangleEventMinute;

        IntPtr id_getVelreviaMultiangleEventMinute;

        static IntPtr n_GetVelreviaMultiangleEventMinute (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMultiangleEventMinute);
        }

        static Delegate GetGetVelreviaMultiangleEventMinuteHandler ()
        {
            if (cb_getVelreviaMultiangleEventMinute == null) {
                // Wraps n_GetVelreviaMultiangleEventMinute, cast to its matching delegate type,
                // and stores the result so it is built only once.
                cb_getVelreviaMultiangleEventMinute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleEventMinute);
            }
            return cb_getVelreviaMultiangleEventMinute;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleEventMinute {
            get {
                // Example: a first read of VelreviaMultiangleEventMinute looks up
                // getVelreviaMultiangleEventMinute on class_ref; each later read on this invoker
                // uses the cached ID without another lookup.
                if (id_getVelreviaMultiangleEventMinute == IntPtr.Zero)
                    id_getVelreviaMultiangleEventMinute = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleEventMinute", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMultiangleEventMinute), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaMultiangleEventName;

        /// <summary>
        /// Holds the ID of getVelreviaMultiangleEventName, found on this instance's class_ref at
        /// first read.
        /// </summary>
        IntPtr id_getVelreviaMultiangleEventName;

        static IntPtr n_GetVelreviaMultiangleEventName (IntPtr jnienv, IntPtr native__this)
        {
            // Reads VelreviaMultiangleEventName from the managed object registered for
            // native__this. The null-forgiving access relies on that object existing.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMultiangleEventName);
        }

        static Delegate GetGetVelreviaMultiangleEventNameHandler ()
        {
            if (cb_getVelreviaMultiangleEventName == null) {
                cb_getVelreviaMultiangleEventName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleEventName);
            }
            return cb_getVelreviaMultiangleEventName;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleEventName {
            get {
                if (id_getVelreviaMultiangleEventName == IntPtr.Zero)
                    id_getVelreviaMultiangleEventName = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleEventName", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Calls the Java getter with no arguments and wraps the local result, transferring
                // ownership; a null result stays null.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMultiangleEventName), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static cache for the getVelreviaMultiangleEventTitle callback delegate, shared by all
        /// instances.
        /// </summary>
        static Delegate? cb_getVelreviaMultiangleEventTitle;

        IntPtr id_getVelreviaMultiangleEventTitle;

        static IntPtr n_GetVelreviaMultiangleEventTitle (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMultiangleEventTitle);
        }

        /// <summary>
        /// Returns the cached delegate for n_GetVelreviaMultiangleEventTitle, building it when the
        /// slot is still null.
        /// </summary>
        static Delegate GetGetVelreviaMultiangleEventTitleHandler ()
        {
            if (cb_getVelreviaMultiangleEventTitle == null) {
                cb_getVelreviaMultiangleEventTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleEventTitle);
            }
            return cb_getVelreviaMultiangleEventTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleEventTitle {
            get {
                // The lookup uses class_ref rather than the interface class, so it finds the
                // method on the object's concrete class.
                if (id_getVelreviaMultiangleEventTitle == IntPtr.Zero)
                    id_getVelreviaMultiangleEventTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleEventTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMultiangleEventTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaMultiangleTitle;

        /// <summary>
        /// Method ID for getVelreviaMultiangleTitle. A zero value means the next read performs the
        /// lookup.
        /// </summary>
        IntPtr id_getVelreviaMultiangleTitle;

        static IntPtr n_GetVelreviaMultiangleTitle (IntPtr jnienv, IntPtr native__this)
        {
            // Called from Java. It converts the managed value of VelreviaMultiangleTitle into a
            // new local JNI handle, using zero for null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaMultiangleTitle);
        }

        static Delegate GetGetVelreviaMultiangleTitleHandler ()
        {
            if (cb_getVelreviaMultiangleTitle == null) {
                cb_getVelreviaMultiangleTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaMultiangleTitle);
            }
            return cb_getVelreviaMultiangleTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaMultiangleTitle {
            get {
                if (id_getVelreviaMultiangleTitle == IntPtr.Zero)
                    id_getVelreviaMultiangleTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaMultiangleTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Each read invokes getVelreviaMultiangleTitle again. The result's local reference
                // is handed to the returned wrapper.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaMultiangleTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// One delegate, kept statically, answers every Java call to getVelreviaPlayerPopupTitle.
        /// </summary>
        static Delegate? cb_getVelreviaPlayerPopupTitle;

        IntPtr id_getVelreviaPlayerPopupTitle;

        static IntPtr n_GetVelreviaPlayerPopupTitle (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaPlayerPopupTitle);
        }

        static Delegate GetGetVelreviaPlayerPopupTitleHandler ()
        {
            if (cb_getVelreviaPlayerPopupTitle == null) {
                // Binds n_GetVelreviaPlayerPopupTitle through the matching delegate cast and wraps
                // it. The assignment makes later requests reuse it.
                cb_getVelreviaPlayerPopupTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaPlayerPopupTitle);
            }
            return cb_getVelreviaPlayerPopupTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaPlayerPopupTitle {
            get {
                // The signature string encodes no parameters and a
                // com/syrelor/resources/entity/TextStyleKMM return. Changing the Java return type
                // breaks this lookup.
                if (id_getVelreviaPlayerPopupTitle == IntPtr.Zero)
                    id_getVelreviaPlayerPopupTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaPlayerPopupTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaPlayerPopupTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaSettingsItemSelectedValue;

        /// <summary>
        /// Per-instance ID cache for getVelreviaSettingsItemSelectedValue, zero until first needed.
        /// </summary>
        IntPtr id_getVelreviaSettingsItemSelectedValue;

        static IntPtr n_GetVelreviaSettingsItemSelectedValue (IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed object for native__this without ownership transfer, reads
            // VelreviaSettingsItemSelectedValue, and returns a new local reference to it.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaSettingsItemSelectedValue);
        }

        static Delegate GetGetVelreviaSettingsItemSelectedValueHandler ()
        {
            if (cb_getVelreviaSettingsItemSelectedValue == null) {
                cb_getVelreviaSettingsItemSelectedValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaSettingsItemSelectedValue);
            }
            return cb_getVelreviaSettingsItemSelectedValue;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaSettingsItemSelectedValue {
            get {
                if (id_getVelreviaSettingsItemSelectedValue == IntPtr.Zero)
                    id_getVelreviaSettingsItemSelectedValue = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsItemSelectedValue", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // CallObjectMethod's local reference is given to the wrapper, so it is released
                // through that wrapper, not here.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaSettingsItemSelectedValue), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for Java calls to getVelreviaSettingsItemTitle, created lazily and held
        /// statically.
        /// </summary>
        static Delegate? cb_getVelreviaSettingsItemTitle;

        IntPtr id_getVelreviaSettingsItemTitle;

        static IntPtr n_GetVelreviaSettingsItemTitle (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaSettingsItemTitle);
        }

        /// <summary>
        /// Produces the delegate for n_GetVelreviaSettingsItemTitle once and returns the same
        /// delegate thereafter.
        /// </summary>
        static Delegate GetGetVelreviaSettingsItemTitleHandler ()
        {
            if (cb_getVelreviaSettingsItemTitle == null) {
                cb_getVelreviaSettingsItemTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaSettingsItemTitle);
            }
            return cb_getVelreviaSettingsItemTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaSettingsItemTitle {
            get {
                // Example: two invokers around objects of the same class each perform their own
                // first lookup of getVelreviaSettingsItemTitle, because the cache is an instance
                // field.
                if (id_getVelreviaSettingsItemTitle == IntPtr.Zero)
                    id_getVelreviaSettingsItemTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsItemTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaSettingsItemTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaSettingsItemTutorialTitle;

        /// <summary>
        /// Cached ID of getVelreviaSettingsItemTutorialTitle on class_ref, filled the first time
        /// VelreviaSettingsItemTutorialTitle is read.
        /// </summary>
        IntPtr id_getVelreviaSettingsItemTutorialTitle;

        static IntPtr n_GetVelreviaSettingsItemTutorialTitle (IntPtr jnienv, IntPtr native__this)
        {
            // Uses native__this only to find the managed object, and leaves the Java caller's
            // reference alone. The style it reads goes back as a new local handle.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaSettingsItemTutorialTitle);
        }

        static Delegate GetGetVelreviaSettingsItemTutorialTitleHandler ()
        {
            if (cb_getVelreviaSettingsItemTutorialTitle == null) {
                cb_getVelreviaSettingsItemTutorialTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaSettingsItemTutorialTitle);
            }
            return cb_getVelreviaSettingsItemTutorialTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaSettingsItemTutorialTitle {
            get {
                if (id_getVelreviaSettingsItemTutorialTitle == IntPtr.Zero)
                    id_getVelreviaSettingsItemTutorialTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsItemTutorialTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Calls getVelreviaSettingsItemTutorialTitle and wraps the result with ownership
                // transfer; null becomes null.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaSettingsItemTutorialTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static slot holding the callback delegate for
        /// getVelreviaSettingsSecondaryItemTitleSelected.
        /// </summary>
        static Delegate? cb_getVelreviaSettingsSecondaryItemTitleSelected;

        IntPtr id_getVelreviaSettingsSecondaryItemTitleSelected;

        static IntPtr n_GetVelreviaSettingsSecondaryItemTitleSelected (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaSettingsSecondaryItemTitleSelected);
        }

        /// <summary>
        /// Hands out the single delegate for n_GetVelreviaSettingsSecondaryItemTitleSelected,
        /// building it when the slot is empty.
        /// </summary>
        static Delegate GetGetVelreviaSettingsSecondaryItemTitleSelectedHandler ()
        {
            if (cb_getVelreviaSettingsSecondaryItemTitleSelected == null) {
                cb_getVelreviaSettingsSecondaryItemTitleSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaSettingsSecondaryItemTitleSelected);
            }
            return cb_getVelreviaSettingsSecondaryItemTitleSelected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaSettingsSecondaryItemTitleSelected {
            get {
                // The lookup happens only when the cached ID is zero. After success the getter
                // goes directly to the call on each read.
                if (id_getVelreviaSettingsSecondaryItemTitleSelected == IntPtr.Zero)
                    id_getVelreviaSettingsSecondaryItemTitleSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsSecondaryItemTitleSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaSettingsSecondaryItemTitleSelected), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaSettingsSecondaryItemTitleUnselected;

        /// <summary>
        /// Method ID of getVelreviaSettingsSecondaryItemTitleUnselected, stored per instance after
        /// the first lookup.
        /// </summary>
        IntPtr id_getVelreviaSettingsSecondaryItemTitleUnselected;

        static IntPtr n_GetVelreviaSettingsSecondaryItemTitleUnselected (IntPtr jnienv, IntPtr native__this)
        {
            // Reads VelreviaSettingsSecondaryItemTitleUnselected from the managed object behind
            // native__this. The result goes to Java as a new local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaSettingsSecondaryItemTitleUnselected);
        }

        static Delegate GetGetVelreviaSettingsSecondaryItemTitleUnselectedHandler ()
        {
            if (cb_getVelreviaSettingsSecondaryItemTitleUnselected == null) {
                cb_getVelreviaSettingsSecondaryItemTitleUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaSettingsSecondaryItemTitleUnselected);
            }
            return cb_getVelreviaSettingsSecondaryItemTitleUnselected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaSettingsSecondaryItemTitleUnselected {
            get {
                if (id_getVelreviaSettingsSecondaryItemTitleUnselected == IntPtr.Zero)
                    id_getVelreviaSettingsSecondaryItemTitleUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaSettingsSecondaryItemTitleUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // The returned wrapper takes over the local reference from CallObjectMethod, so
                // the caller does not delete it.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaSettingsSecondaryItemTitleUnselected), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Shared delegate cache for Java calls to
        /// getVelreviaStatsFootballGamestatsItemPossessionValue.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballGamestatsItemPossessionValue;

        IntPtr id_getVelreviaStatsFootballGamestatsItemPossessionValue;

        static IntPtr n_GetVelreviaStatsFootballGamestatsItemPossessionValue (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballGamestatsItemPossessionValue);
        }

        static Delegate GetGetVelreviaStatsFootballGamestatsItemPossessionValueHandler ()
        {
            if (cb_getVelreviaStatsFootballGamestatsItemPossessionValue == null) {
                // Casts n_GetVelreviaStatsFootballGamestatsItemPossessionValue to its matching
                // delegate type, wraps it, and stores it for reuse.
                cb_getVelreviaStatsFootballGamestatsItemPossessionValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballGamestatsItemPossessionValue);
            }
            return cb_getVelreviaStatsFootballGamestatsItemPossessionValue;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemPossessionValue {
            get {
                // Example: after Dispose, class_ref is zero, so a later first read of this
                // property would look up the method on a zero class reference.
                if (id_getVelreviaStatsFootballGamestatsItemPossessionValue == IntPtr.Zero)
                    id_getVelreviaStatsFootballGamestatsItemPossessionValue = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemPossessionValue", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballGamestatsItemPossessionValue), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballGamestatsItemPossessionValuePercent;

        /// <summary>
        /// Per-instance ID for getVelreviaStatsFootballGamestatsItemPossessionValuePercent, zero
        /// until resolved.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballGamestatsItemPossessionValuePercent;

        static IntPtr n_GetVelreviaStatsFootballGamestatsItemPossessionValuePercent (IntPtr jnienv, IntPtr native__this)
        {
            // Java-side entry for getVelreviaStatsFootballGamestatsItemPossessionValuePercent. It
            // reads the managed property and returns a new local handle, or zero for null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballGamestatsItemPossessionValuePercent);
        }

        static Delegate GetGetVelreviaStatsFootballGamestatsItemPossessionValuePercentHandler ()
        {
            if (cb_getVelreviaStatsFootballGamestatsItemPossessionValuePercent == null) {
                cb_getVelreviaStatsFootballGamestatsItemPossessionValuePercent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballGamestatsItemPossessionValuePercent);
            }
            return cb_getVelreviaStatsFootballGamestatsItemPossessionValuePercent;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemPossessionValuePercent {
            get {
                if (id_getVelreviaStatsFootballGamestatsItemPossessionValuePercent == IntPtr.Zero)
                    id_getVelreviaStatsFootballGamestatsItemPossessionValuePercent = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemPossessionValuePercent", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Calls the Java getter by its cached ID and wraps the result, taking ownership of
                // the local reference.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballGamestatsItemPossessionValuePercent), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static delegate slot for Java calls to getVelreviaStatsFootballGamestatsItemTitle,
        /// filled on first handler request.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballGamestatsItemTitle;

        IntPtr id_getVelreviaStatsFootballGamestatsItemTitle;

        static IntPtr n_GetVelreviaStatsFootballGamestatsItemTitle (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballGamestatsItemTitle);
        }

        /// <summary>
        /// Returns the delegate for n_GetVelreviaStatsFootballGamestatsItemTitle, creating it once.
        /// </summary>
        static Delegate GetGetVelreviaStatsFootballGamestatsItemTitleHandler ()
        {
            if (cb_getVelreviaStatsFootballGamestatsItemTitle == null) {
                cb_getVelreviaStatsFootballGamestatsItemTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballGamestatsItemTitle);
            }
            return cb_getVelreviaStatsFootballGamestatsItemTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemTitle {
            get {
                // Matches getVelreviaStatsFootballGamestatsItemTitle by exact name and a
                // no-argument, TextStyleKMM-returning signature on the concrete class.
                if (id_getVelreviaStatsFootballGamestatsItemTitle == IntPtr.Zero)
                    id_getVelreviaStatsFootballGamestatsItemTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballGamestatsItemTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballGamestatsItemTitleDivider;

        /// <summary>
        /// Holds the method ID of getVelreviaStatsFootballGamestatsItemTitleDivider after its first
        /// lookup on class_ref.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballGamestatsItemTitleDivider;

        static IntPtr n_GetVelreviaStatsFootballGamestatsItemTitleDivider (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer keeps the caller's native__this reference with Java. The value of
            // VelreviaStatsFootballGamestatsItemTitleDivider is returned as its own local
            // reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballGamestatsItemTitleDivider);
        }

        static Delegate GetGetVelreviaStatsFootballGamestatsItemTitleDividerHandler ()
        {
            if (cb_getVelreviaStatsFootballGamestatsItemTitleDivider == null) {
                cb_getVelreviaStatsFootballGamestatsItemTitleDivider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballGamestatsItemTitleDivider);
            }
            return cb_getVelreviaStatsFootballGamestatsItemTitleDivider;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemTitleDivider {
            get {
                if (id_getVelreviaStatsFootballGamestatsItemTitleDivider == IntPtr.Zero)
                    id_getVelreviaStatsFootballGamestatsItemTitleDivider = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemTitleDivider", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Each read calls into Java anew. The wrapper it returns owns the transferred
                // local reference.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballGamestatsItemTitleDivider), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// One static delegate for all Java calls to getVelreviaStatsFootballGamestatsItemValue.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballGamestatsItemValue;

        IntPtr id_getVelreviaStatsFootballGamestatsItemValue;

        static IntPtr n_GetVelreviaStatsFootballGamestatsItemValue (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballGamestatsItemValue);
        }

        static Delegate GetGetVelreviaStatsFootballGamestatsItemValueHandler ()
        {
            if (cb_getVelreviaStatsFootballGamestatsItemValue == null) {
                // Binds n_GetVelreviaStatsFootballGamestatsItemValue to its matching delegate
                // shape and wraps it. It is stored so this runs once.
                cb_getVelreviaStatsFootballGamestatsItemValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballGamestatsItemValue);
            }
            return cb_getVelreviaStatsFootballGamestatsItemValue;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemValue {
            get {
                // Example: the first read looks up getVelreviaStatsFootballGamestatsItemValue and
                // stores the ID; every later read on this invoker skips the lookup.
                if (id_getVelreviaStatsFootballGamestatsItemValue == IntPtr.Zero)
                    id_getVelreviaStatsFootballGamestatsItemValue = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemValue", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballGamestatsItemValue), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballGamestatsItemValueDivider;

        /// <summary>
        /// Method ID cache for getVelreviaStatsFootballGamestatsItemValueDivider; IntPtr.Zero means
        /// not looked up.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballGamestatsItemValueDivider;

        static IntPtr n_GetVelreviaStatsFootballGamestatsItemValueDivider (IntPtr jnienv, IntPtr native__this)
        {
            // Reads VelreviaStatsFootballGamestatsItemValueDivider on the managed object
            // registered for native__this and returns a fresh local handle to Java.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballGamestatsItemValueDivider);
        }

        static Delegate GetGetVelreviaStatsFootballGamestatsItemValueDividerHandler ()
        {
            if (cb_getVelreviaStatsFootballGamestatsItemValueDivider == null) {
                cb_getVelreviaStatsFootballGamestatsItemValueDivider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballGamestatsItemValueDivider);
            }
            return cb_getVelreviaStatsFootballGamestatsItemValueDivider;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemValueDivider {
            get {
                if (id_getVelreviaStatsFootballGamestatsItemValueDivider == IntPtr.Zero)
                    id_getVelreviaStatsFootballGamestatsItemValueDivider = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemValueDivider", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Wraps the Java result as TextStyleKMM with TransferLocalRef, so the local
                // reference belongs to the wrapper; null stays null.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballGamestatsItemValueDivider), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getVelreviaStatsFootballGamestatsItemValueRedCardsTitle calls from
        /// Java, shared across instances.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballGamestatsItemValueRedCardsTitle;

        IntPtr id_getVelreviaStatsFootballGamestatsItemValueRedCardsTitle;

        static IntPtr n_GetVelreviaStatsFootballGamestatsItemValueRedCardsTitle (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballGamestatsItemValueRedCardsTitle);
        }

        /// <summary>
        /// Creates the delegate for n_GetVelreviaStatsFootballGamestatsItemValueRedCardsTitle on
        /// first call and returns that same delegate afterwards.
        /// </summary>
        static Delegate GetGetVelreviaStatsFootballGamestatsItemValueRedCardsTitleHandler ()
        {
            if (cb_getVelreviaStatsFootballGamestatsItemValueRedCardsTitle == null) {
                cb_getVelreviaStatsFootballGamestatsItemValueRedCardsTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballGamestatsItemValueRedCardsTitle);
            }
            return cb_getVelreviaStatsFootballGamestatsItemValueRedCardsTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemValueRedCardsTitle {
            get {
                // The lookup runs against class_ref, the global reference captured in the
                // constructor, not against the interface class used by Validate.
                if (id_getVelreviaStatsFootballGamestatsItemValueRedCardsTitle == IntPtr.Zero)
                    id_getVelreviaStatsFootballGamestatsItemValueRedCardsTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemValueRedCardsTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballGamestatsItemValueRedCardsTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballGamestatsItemValueRedCardsValue;

        /// <summary>
        /// Instance-level ID for getVelreviaStatsFootballGamestatsItemValueRedCardsValue, filled
        /// lazily.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballGamestatsItemValueRedCardsValue;

        static IntPtr n_GetVelreviaStatsFootballGamestatsItemValueRedCardsValue (IntPtr jnienv, IntPtr native__this)
        {
            // The null-forgiving access assumes a managed object exists for native__this. Its
            // VelreviaStatsFootballGamestatsItemValueRedCardsValue is returned as a new local
            // reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballGamestatsItemValueRedCardsValue);
        }

        static Delegate GetGetVelreviaStatsFootballGamestatsItemValueRedCardsValueHandler ()
        {
            if (cb_getVelreviaStatsFootballGamestatsItemValueRedCardsValue == null) {
                cb_getVelreviaStatsFootballGamestatsItemValueRedCardsValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballGamestatsItemValueRedCardsValue);
            }
            return cb_getVelreviaStatsFootballGamestatsItemValueRedCardsValue;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemValueRedCardsValue {
            get {
                if (id_getVelreviaStatsFootballGamestatsItemValueRedCardsValue == IntPtr.Zero)
                    id_getVelreviaStatsFootballGamestatsItemValueRedCardsValue = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemValueRedCardsValue", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Calls the no-argument getter and hands its local reference to the returned
                // wrapper.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballGamestatsItemValueRedCardsValue), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static slot for the getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle callback
        /// delegate.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle;

        IntPtr id_getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle;

        static IntPtr n_GetVelreviaStatsFootballGamestatsItemValueYellowCardsTitle (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballGamestatsItemValueYellowCardsTitle);
        }

        static Delegate GetGetVelreviaStatsFootballGamestatsItemValueYellowCardsTitleHandler ()
        {
            if (cb_getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle == null) {
                // Wraps n_GetVelreviaStatsFootballGamestatsItemValueYellowCardsTitle, cast to the
                // delegate type it matches, and keeps it in the static slot.
                cb_getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballGamestatsItemValueYellowCardsTitle);
            }
            return cb_getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemValueYellowCardsTitle {
            get {
                // The lookup uses the exact Java name and the "()" no-argument signature with a
                // TextStyleKMM return; any mismatch fails here on first read.
                if (id_getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle == IntPtr.Zero)
                    id_getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballGamestatsItemValueYellowCardsTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballGamestatsItemValueYellowCardsValue;

        /// <summary>
        /// Method ID for getVelreviaStatsFootballGamestatsItemValueYellowCardsValue, zero until the
        /// first read of the property.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballGamestatsItemValueYellowCardsValue;

        static IntPtr n_GetVelreviaStatsFootballGamestatsItemValueYellowCardsValue (IntPtr jnienv, IntPtr native__this)
        {
            // Converts a Java call into a managed property read. The caller's reference is not
            // taken over, and a new local reference to the result is returned.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballGamestatsItemValueYellowCardsValue);
        }

        static Delegate GetGetVelreviaStatsFootballGamestatsItemValueYellowCardsValueHandler ()
        {
            if (cb_getVelreviaStatsFootballGamestatsItemValueYellowCardsValue == null) {
                cb_getVelreviaStatsFootballGamestatsItemValueYellowCardsValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballGamestatsItemValueYellowCardsValue);
            }
            return cb_getVelreviaStatsFootballGamestatsItemValueYellowCardsValue;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsItemValueYellowCardsValue {
            get {
                if (id_getVelreviaStatsFootballGamestatsItemValueYellowCardsValue == IntPtr.Zero)
                    id_getVelreviaStatsFootballGamestatsItemValueYellowCardsValue = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsItemValueYellowCardsValue", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // A null result from Java is returned as null; otherwise the wrapper owns the
                // local reference.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballGamestatsItemValueYellowCardsValue), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for Java calls to getVelreviaStatsFootballGamestatsScore, built once and held
        /// statically.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballGamestatsScore;

        IntPtr id_getVelreviaStatsFootballGamestatsScore;

        static IntPtr n_GetVelreviaStatsFootballGamestatsScore (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballGamestatsScore);
        }

        /// <summary>
        /// Returns the single delegate for n_GetVelreviaStatsFootballGamestatsScore, building it if
        /// the slot is still empty.
        /// </summary>
        static Delegate GetGetVelreviaStatsFootballGamestatsScoreHandler ()
        {
            if (cb_getVelreviaStatsFootballGamestatsScore == null) {
                cb_getVelreviaStatsFootballGamestatsScore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballGamestatsScore);
            }
            return cb_getVelreviaStatsFootballGamestatsScore;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsScore {
            get {
                // Example: reading VelreviaStatsFootballGamestatsScore on a new invoker performs
                // one lookup; reading it again performs none.
                if (id_getVelreviaStatsFootballGamestatsScore == IntPtr.Zero)
                    id_getVelreviaStatsFootballGamestatsScore = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsScore", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballGamestatsScore), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballGamestatsScoreDash;

        /// <summary>
        /// Cached ID of getVelreviaStatsFootballGamestatsScoreDash on this invoker's class_ref.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballGamestatsScoreDash;

        static IntPtr n_GetVelreviaStatsFootballGamestatsScoreDash (IntPtr jnienv, IntPtr native__this)
        {
            // Reads VelreviaStatsFootballGamestatsScoreDash from the managed object found through
            // native__this, without taking ownership, and returns it as a new local JNI handle.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballGamestatsScoreDash);
        }

        static Delegate GetGetVelreviaStatsFootballGamestatsScoreDashHandler ()
        {
            if (cb_getVelreviaStatsFootballGamestatsScoreDash == null) {
                cb_getVelreviaStatsFootballGamestatsScoreDash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballGamestatsScoreDash);
            }
            return cb_getVelreviaStatsFootballGamestatsScoreDash;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsScoreDash {
            get {
                if (id_getVelreviaStatsFootballGamestatsScoreDash == IntPtr.Zero)
                    id_getVelreviaStatsFootballGamestatsScoreDash = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsScoreDash", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Each read calls getVelreviaStatsFootballGamestatsScoreDash again. The local
                // result passes to the wrapper via TransferLocalRef.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballGamestatsScoreDash), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static holder for the getVelreviaStatsFootballGamestatsTeamName callback delegate,
        /// filled on first request.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballGamestatsTeamName;

        IntPtr id_getVelreviaStatsFootballGamestatsTeamName;

        static IntPtr n_GetVelreviaStatsFootballGamestatsTeamName (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballGamestatsTeamName);
        }

        static Delegate GetGetVelreviaStatsFootballGamestatsTeamNameHandler ()
        {
            if (cb_getVelreviaStatsFootballGamestatsTeamName == null) {
                // The cast fixes the delegate shape to match
                // n_GetVelreviaStatsFootballGamestatsTeamName before it is wrapped and stored.
                cb_getVelreviaStatsFootballGamestatsTeamName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballGamestatsTeamName);
            }
            return cb_getVelreviaStatsFootballGamestatsTeamName;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballGamestatsTeamName {
            get {
                // Looked up by name and by the no-argument, TextStyleKMM-returning signature; the
                // ID is cached only after the lookup succeeds.
                if (id_getVelreviaStatsFootballGamestatsTeamName == IntPtr.Zero)
                    id_getVelreviaStatsFootballGamestatsTeamName = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballGamestatsTeamName", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballGamestatsTeamName), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballLatestresultsDate;

        /// <summary>
        /// Per-instance method ID of getVelreviaStatsFootballLatestresultsDate; zero until first
        /// looked up.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballLatestresultsDate;

        static IntPtr n_GetVelreviaStatsFootballLatestresultsDate (IntPtr jnienv, IntPtr native__this)
        {
            // Runs on a call from Java. It reads VelreviaStatsFootballLatestresultsDate and
            // returns a new local handle, or zero for null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballLatestresultsDate);
        }

        static Delegate GetGetVelreviaStatsFootballLatestresultsDateHandler ()
        {
            if (cb_getVelreviaStatsFootballLatestresultsDate == null) {
                cb_getVelreviaStatsFootballLatestresultsDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLatestresultsDate);
            }
            return cb_getVelreviaStatsFootballLatestresultsDate;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLatestresultsDate {
            get {
                if (id_getVelreviaStatsFootballLatestresultsDate == IntPtr.Zero)
                    id_getVelreviaStatsFootballLatestresultsDate = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLatestresultsDate", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Calls the getter and transfers the result's local reference to the TextStyleKMM
                // wrapper.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballLatestresultsDate), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// One static delegate answers every Java call to
        /// getVelreviaStatsFootballLatestresultsScore.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballLatestresultsScore;

        IntPtr id_getVelreviaStatsFootballLatestresultsScore;

        static IntPtr n_GetVelreviaStatsFootballLatestresultsScore (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballLatestresultsScore);
        }

        /// <summary>
        /// Creates the delegate for n_GetVelreviaStatsFootballLatestresultsScore on the first call;
        /// later calls return the same delegate.
        /// </summary>
        static Delegate GetGetVelreviaStatsFootballLatestresultsScoreHandler ()
        {
            if (cb_getVelreviaStatsFootballLatestresultsScore == null) {
                cb_getVelreviaStatsFootballLatestresultsScore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLatestresultsScore);
            }
            return cb_getVelreviaStatsFootballLatestresultsScore;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLatestresultsScore {
            get {
                // Example: an invoker never asked for VelreviaStatsFootballLatestresultsScore
                // never looks up getVelreviaStatsFootballLatestresultsScore at all.
                if (id_getVelreviaStatsFootballLatestresultsScore == IntPtr.Zero)
                    id_getVelreviaStatsFootballLatestresultsScore = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLatestresultsScore", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballLatestresultsScore), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballLatestresultsScoreDash;

        /// <summary>
        /// Method ID cache for getVelreviaStatsFootballLatestresultsScoreDash, kept on the
        /// instance.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballLatestresultsScoreDash;

        static IntPtr n_GetVelreviaStatsFootballLatestresultsScoreDash (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves native__this with Java. The property value returns as a
            // separate new local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballLatestresultsScoreDash);
        }

        static Delegate GetGetVelreviaStatsFootballLatestresultsScoreDashHandler ()
        {
            if (cb_getVelreviaStatsFootballLatestresultsScoreDash == null) {
                cb_getVelreviaStatsFootballLatestresultsScoreDash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLatestresultsScoreDash);
            }
            return cb_getVelreviaStatsFootballLatestresultsScoreDash;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLatestresultsScoreDash {
            get {
                if (id_getVelreviaStatsFootballLatestresultsScoreDash == IntPtr.Zero)
                    id_getVelreviaStatsFootballLatestresultsScoreDash = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLatestresultsScoreDash", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Calls with no arguments and wraps the returned local reference, whose ownership
                // moves to the wrapper.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballLatestresultsScoreDash), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static delegate slot for Java calls to getVelreviaStatsFootballLatestresultsTeamName.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballLatestresultsTeamName;

        IntPtr id_getVelreviaStatsFootballLatestresultsTeamName;

        static IntPtr n_GetVelreviaStatsFootballLatestresultsTeamName (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballLatestresultsTeamName);
        }

        static Delegate GetGetVelreviaStatsFootballLatestresultsTeamNameHandler ()
        {
            if (cb_getVelreviaStatsFootballLatestresultsTeamName == null) {
                // Binds n_GetVelreviaStatsFootballLatestresultsTeamName through its matching
                // delegate type and wraps it with JNINativeWrapper.CreateDelegate.
                cb_getVelreviaStatsFootballLatestresultsTeamName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLatestresultsTeamName);
            }
            return cb_getVelreviaStatsFootballLatestresultsTeamName;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLatestresultsTeamName {
            get {
                // Resolved on class_ref by exact name and signature; the zero check means this
                // happens once per invoker after a successful lookup.
                if (id_getVelreviaStatsFootballLatestresultsTeamName == IntPtr.Zero)
                    id_getVelreviaStatsFootballLatestresultsTeamName = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLatestresultsTeamName", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballLatestresultsTeamName), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballLineupsFieldPlayerItemExtra;

        /// <summary>
        /// ID of getVelreviaStatsFootballLineupsFieldPlayerItemExtra, cached after the first read
        /// on this instance.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballLineupsFieldPlayerItemExtra;

        static IntPtr n_GetVelreviaStatsFootballLineupsFieldPlayerItemExtra (IntPtr jnienv, IntPtr native__this)
        {
            // Reads VelreviaStatsFootballLineupsFieldPlayerItemExtra from the managed object
            // registered for native__this. The null-forgiving access assumes one is registered.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballLineupsFieldPlayerItemExtra);
        }

        static Delegate GetGetVelreviaStatsFootballLineupsFieldPlayerItemExtraHandler ()
        {
            if (cb_getVelreviaStatsFootballLineupsFieldPlayerItemExtra == null) {
                cb_getVelreviaStatsFootballLineupsFieldPlayerItemExtra = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsFieldPlayerItemExtra);
            }
            return cb_getVelreviaStatsFootballLineupsFieldPlayerItemExtra;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLineupsFieldPlayerItemExtra {
            get {
                if (id_getVelreviaStatsFootballLineupsFieldPlayerItemExtra == IntPtr.Zero)
                    id_getVelreviaStatsFootballLineupsFieldPlayerItemExtra = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsFieldPlayerItemExtra", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // The local reference from CallObjectMethod is handed to the returned wrapper; a
                // null result gives null.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballLineupsFieldPlayerItemExtra), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for Java calls to getVelreviaStatsFootballLineupsFieldPlayerItemShirt, held in
        /// a static field and built on demand.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballLineupsFieldPlayerItemShirt;

        IntPtr id_getVelreviaStatsFootballLineupsFieldPlayerItemShirt;

        static IntPtr n_GetVelreviaStatsFootballLineupsFieldPlayerItemShirt (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballLineupsFieldPlayerItemShirt);
        }

        /// <summary>
        /// Returns the cached delegate for n_GetVelreviaStatsFootballLineupsFieldPlayerItemShirt,
        /// building it once.
        /// </summary>
        static Delegate GetGetVelreviaStatsFootballLineupsFieldPlayerItemShirtHandler ()
        {
            if (cb_getVelreviaStatsFootballLineupsFieldPlayerItemShirt == null) {
                cb_getVelreviaStatsFootballLineupsFieldPlayerItemShirt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsFieldPlayerItemShirt);
            }
            return cb_getVelreviaStatsFootballLineupsFieldPlayerItemShirt;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLineupsFieldPlayerItemShirt {
            get {
                // Example: the first read resolves
                // getVelreviaStatsFootballLineupsFieldPlayerItemShirt; later reads on the same
                // invoker reuse the stored ID directly.
                if (id_getVelreviaStatsFootballLineupsFieldPlayerItemShirt == IntPtr.Zero)
                    id_getVelreviaStatsFootballLineupsFieldPlayerItemShirt = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsFieldPlayerItemShirt", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballLineupsFieldPlayerItemShirt), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballLineupsInfoTitle;

        /// <summary>
        /// Per-instance ID for getVelreviaStatsFootballLineupsInfoTitle, resolved against class_ref
        /// when first needed.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballLineupsInfoTitle;

        static IntPtr n_GetVelreviaStatsFootballLineupsInfoTitle (IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed VelreviaStatsFootballLineupsInfoTitle value into a new local
            // JNI handle for the Java caller, with zero standing for null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballLineupsInfoTitle);
        }

        static Delegate GetGetVelreviaStatsFootballLineupsInfoTitleHandler ()
        {
            if (cb_getVelreviaStatsFootballLineupsInfoTitle == null) {
                cb_getVelreviaStatsFootballLineupsInfoTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsInfoTitle);
            }
            return cb_getVelreviaStatsFootballLineupsInfoTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLineupsInfoTitle {
            get {
                if (id_getVelreviaStatsFootballLineupsInfoTitle == IntPtr.Zero)
                    id_getVelreviaStatsFootballLineupsInfoTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsInfoTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Invokes getVelreviaStatsFootballLineupsInfoTitle and takes ownership of its
                // local result through TransferLocalRef.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballLineupsInfoTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static delegate cache for getVelreviaStatsFootballLineupsInfoValue calls coming from
        /// Java.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballLineupsInfoValue;

        IntPtr id_getVelreviaStatsFootballLineupsInfoValue;

        static IntPtr n_GetVelreviaStatsFootballLineupsInfoValue (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballLineupsInfoValue);
        }

        static Delegate GetGetVelreviaStatsFootballLineupsInfoValueHandler ()
        {
            if (cb_getVelreviaStatsFootballLineupsInfoValue == null) {
                // Wraps n_GetVelreviaStatsFootballLineupsInfoValue, cast to its matching shape,
                // and stores it so later requests reuse it.
                cb_getVelreviaStatsFootballLineupsInfoValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsInfoValue);
            }
            return cb_getVelreviaStatsFootballLineupsInfoValue;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLineupsInfoValue {
            get {
                // Looks up the method on the concrete class with the no-argument,
                // TextStyleKMM-returning signature; a mismatch fails on this first read.
                if (id_getVelreviaStatsFootballLineupsInfoValue == IntPtr.Zero)
                    id_getVelreviaStatsFootballLineupsInfoValue = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsInfoValue", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballLineupsInfoValue), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballLineupsPlayerItemExtra;

        /// <summary>
        /// Cached method ID of getVelreviaStatsFootballLineupsPlayerItemExtra; zero means not
        /// looked up yet.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballLineupsPlayerItemExtra;

        static IntPtr n_GetVelreviaStatsFootballLineupsPlayerItemExtra (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed object for native__this without ownership transfer and returns its
            // VelreviaStatsFootballLineupsPlayerItemExtra as a new local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballLineupsPlayerItemExtra);
        }

        static Delegate GetGetVelreviaStatsFootballLineupsPlayerItemExtraHandler ()
        {
            if (cb_getVelreviaStatsFootballLineupsPlayerItemExtra == null) {
                cb_getVelreviaStatsFootballLineupsPlayerItemExtra = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsPlayerItemExtra);
            }
            return cb_getVelreviaStatsFootballLineupsPlayerItemExtra;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLineupsPlayerItemExtra {
            get {
                if (id_getVelreviaStatsFootballLineupsPlayerItemExtra == IntPtr.Zero)
                    id_getVelreviaStatsFootballLineupsPlayerItemExtra = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsPlayerItemExtra", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Each read calls Java again. The wrapper takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballLineupsPlayerItemExtra), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Shared static delegate for getVelreviaStatsFootballLineupsPlayerItemName callbacks.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballLineupsPlayerItemName;

        IntPtr id_getVelreviaStatsFootballLineupsPlayerItemName;

        static IntPtr n_GetVelreviaStatsFootballLineupsPlayerItemName (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballLineupsPlayerItemName);
        }

        /// <summary>
        /// Produces the delegate for n_GetVelreviaStatsFootballLineupsPlayerItemName once and then
        /// keeps returning it.
        /// </summary>
        static Delegate GetGetVelreviaStatsFootballLineupsPlayerItemNameHandler ()
        {
            if (cb_getVelreviaStatsFootballLineupsPlayerItemName == null) {
                cb_getVelreviaStatsFootballLineupsPlayerItemName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsPlayerItemName);
            }
            return cb_getVelreviaStatsFootballLineupsPlayerItemName;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLineupsPlayerItemName {
            get {
                // Example: two reads of VelreviaStatsFootballLineupsPlayerItemName on one invoker
                // cost one method lookup and two Java calls.
                if (id_getVelreviaStatsFootballLineupsPlayerItemName == IntPtr.Zero)
                    id_getVelreviaStatsFootballLineupsPlayerItemName = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsPlayerItemName", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballLineupsPlayerItemName), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballLineupsPlayerItemShirt;

        /// <summary>
        /// Method ID slot for getVelreviaStatsFootballLineupsPlayerItemShirt on this invoker's
        /// class_ref.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballLineupsPlayerItemShirt;

        static IntPtr n_GetVelreviaStatsFootballLineupsPlayerItemShirt (IntPtr jnienv, IntPtr native__this)
        {
            // Java-side entry point. It reads the managed
            // VelreviaStatsFootballLineupsPlayerItemShirt and returns a fresh local handle,
            // leaving native__this with the caller.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballLineupsPlayerItemShirt);
        }

        static Delegate GetGetVelreviaStatsFootballLineupsPlayerItemShirtHandler ()
        {
            if (cb_getVelreviaStatsFootballLineupsPlayerItemShirt == null) {
                cb_getVelreviaStatsFootballLineupsPlayerItemShirt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballLineupsPlayerItemShirt);
            }
            return cb_getVelreviaStatsFootballLineupsPlayerItemShirt;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballLineupsPlayerItemShirt {
            get {
                if (id_getVelreviaStatsFootballLineupsPlayerItemShirt == IntPtr.Zero)
                    id_getVelreviaStatsFootballLineupsPlayerItemShirt = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballLineupsPlayerItemShirt", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Wraps the result with TransferLocalRef, so the caller need not delete the local
                // reference; null maps to null.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballLineupsPlayerItemShirt), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static delegate slot for getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected
        /// calls from Java.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected;

        IntPtr id_getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected;

        static IntPtr n_GetVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsItemKnockoutAggLoserSelected);
        }

        static Delegate GetGetVelreviaStatsFootballStandingsItemKnockoutAggLoserSelectedHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected == null) {
                // Binds n_GetVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected to its
                // matching delegate type and stores the wrapped delegate for reuse.
                cb_getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected);
            }
            return cb_getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemKnockoutAggLoserSelected {
            get {
                // The exact name and no-argument signature are required; the found ID is stored,
                // so later reads skip this line.
                if (id_getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsItemKnockoutAggLoserSelected), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected;

        /// <summary>
        /// Per-instance ID of getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected,
        /// filled on first read.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected;

        static IntPtr n_GetVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected (IntPtr jnienv, IntPtr native__this)
        {
            // Reads the property from the managed object behind native__this, which it does not
            // take ownership of, and returns a new local reference or zero.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected);
        }

        static Delegate GetGetVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselectedHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected == null) {
                cb_getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected);
            }
            return cb_getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected {
            get {
                if (id_getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Calls the getter through the cached ID and passes the result's local reference
                // to the wrapper.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsItemKnockoutAggLoserUnselected), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// One static delegate serves all Java calls to
        /// getVelreviaStatsFootballStandingsItemKnockoutAggWinner.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballStandingsItemKnockoutAggWinner;

        IntPtr id_getVelreviaStatsFootballStandingsItemKnockoutAggWinner;

        static IntPtr n_GetVelreviaStatsFootballStandingsItemKnockoutAggWinner (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsItemKnockoutAggWinner);
        }

        /// <summary>
        /// Returns the delegate for n_GetVelreviaStatsFootballStandingsItemKnockoutAggWinner,
        /// creating it only while the slot is null.
        /// </summary>
        static Delegate GetGetVelreviaStatsFootballStandingsItemKnockoutAggWinnerHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsItemKnockoutAggWinner == null) {
                cb_getVelreviaStatsFootballStandingsItemKnockoutAggWinner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemKnockoutAggWinner);
            }
            return cb_getVelreviaStatsFootballStandingsItemKnockoutAggWinner;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemKnockoutAggWinner {
            get {
                // Example: the first read on an invoker looks up
                // getVelreviaStatsFootballStandingsItemKnockoutAggWinner; another invoker still
                // does its own lookup, since the cache is per instance.
                if (id_getVelreviaStatsFootballStandingsItemKnockoutAggWinner == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsItemKnockoutAggWinner = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemKnockoutAggWinner", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsItemKnockoutAggWinner), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected;

        /// <summary>
        /// Cached ID for getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected; IntPtr.Zero
        /// until resolved.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected;

        static IntPtr n_GetVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected (IntPtr jnienv, IntPtr native__this)
        {
            // The null-forgiving access relies on a managed object being registered for
            // native__this. Its property value is returned to Java as a new local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsItemKnockoutLegLoserSelected);
        }

        static Delegate GetGetVelreviaStatsFootballStandingsItemKnockoutLegLoserSelectedHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected == null) {
                cb_getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected);
            }
            return cb_getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemKnockoutLegLoserSelected {
            get {
                if (id_getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Each read performs a new Java call, and the returned wrapper owns the
                // transferred local reference.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsItemKnockoutLegLoserSelected), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static cache for the getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected
        /// callback delegate.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected;

        IntPtr id_getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected;

        static IntPtr n_GetVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected);
        }

        static Delegate GetGetVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselectedHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected == null) {
                // Casts n_GetVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected to its
                // matching delegate shape, wraps it, and stores it.
                cb_getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected);
            }
            return cb_getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected {
            get {
                // Resolved on class_ref by exact name and no-argument signature returning
                // TextStyleKMM; stored for later reads once found.
                if (id_getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsItemKnockoutLegLoserUnselected), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballStandingsItemKnockoutLegWinner;

        /// <summary>
        /// Instance-level method ID for getVelreviaStatsFootballStandingsItemKnockoutLegWinner,
        /// zero until needed.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballStandingsItemKnockoutLegWinner;

        static IntPtr n_GetVelreviaStatsFootballStandingsItemKnockoutLegWinner (IntPtr jnienv, IntPtr native__this)
        {
            // Turns a Java call on native__this into a read of
            // VelreviaStatsFootballStandingsItemKnockoutLegWinner and returns a new local handle,
            // with zero for null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsItemKnockoutLegWinner);
        }

        static Delegate GetGetVelreviaStatsFootballStandingsItemKnockoutLegWinnerHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsItemKnockoutLegWinner == null) {
                cb_getVelreviaStatsFootballStandingsItemKnockoutLegWinner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemKnockoutLegWinner);
            }
            return cb_getVelreviaStatsFootballStandingsItemKnockoutLegWinner;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemKnockoutLegWinner {
            get {
                if (id_getVelreviaStatsFootballStandingsItemKnockoutLegWinner == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsItemKnockoutLegWinner = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemKnockoutLegWinner", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Calls the getter and wraps its result, taking over the local reference; a null
                // result gives null.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsItemKnockoutLegWinner), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for Java calls to getVelreviaStatsFootballStandingsItemRank, held statically
        /// once built.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballStandingsItemRank;

        IntPtr id_getVelreviaStatsFootballStandingsItemRank;

        static IntPtr n_GetVelreviaStatsFootballStandingsItemRank (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsItemRank);
        }

        /// <summary>
        /// Gives out the single delegate for n_GetVelreviaStatsFootballStandingsItemRank, building
        /// it on first request.
        /// </summary>
        static Delegate GetGetVelreviaStatsFootballStandingsItemRankHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsItemRank == null) {
                cb_getVelreviaStatsFootballStandingsItemRank = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemRank);
            }
            return cb_getVelreviaStatsFootballStandingsItemRank;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemRank {
            get {
                // Example: reading VelreviaStatsFootballStandingsItemRank on a new invoker looks
                // up the method once; the ID then serves every later read.
                if (id_getVelreviaStatsFootballStandingsItemRank == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsItemRank = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemRank", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsItemRank), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballStandingsItemTeamNameSelected;

        /// <summary>
        /// Method ID of getVelreviaStatsFootballStandingsItemTeamNameSelected, cached on this
        /// instance after its first lookup.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballStandingsItemTeamNameSelected;

        static IntPtr n_GetVelreviaStatsFootballStandingsItemTeamNameSelected (IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed object without taking over native__this and returns its
            // property as a new local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsItemTeamNameSelected);
        }

        static Delegate GetGetVelreviaStatsFootballStandingsItemTeamNameSelectedHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsItemTeamNameSelected == null) {
                cb_getVelreviaStatsFootballStandingsItemTeamNameSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemTeamNameSelected);
            }
            return cb_getVelreviaStatsFootballStandingsItemTeamNameSelected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemTeamNameSelected {
            get {
                if (id_getVelreviaStatsFootballStandingsItemTeamNameSelected == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsItemTeamNameSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemTeamNameSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // The TextStyleKMM wrapper takes ownership of the local reference that
                // CallObjectMethod returned.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsItemTeamNameSelected), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static slot for the getVelreviaStatsFootballStandingsItemTeamNameUnselected callback
        /// delegate, null before first use.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballStandingsItemTeamNameUnselected;

        IntPtr id_getVelreviaStatsFootballStandingsItemTeamNameUnselected;

        static IntPtr n_GetVelreviaStatsFootballStandingsItemTeamNameUnselected (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsItemTeamNameUnselected);
        }

        static Delegate GetGetVelreviaStatsFootballStandingsItemTeamNameUnselectedHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsItemTeamNameUnselected == null) {
                // Wraps n_GetVelreviaStatsFootballStandingsItemTeamNameUnselected, cast to the
                // delegate type it matches, and stores it.
                cb_getVelreviaStatsFootballStandingsItemTeamNameUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemTeamNameUnselected);
            }
            return cb_getVelreviaStatsFootballStandingsItemTeamNameUnselected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemTeamNameUnselected {
            get {
                // Matches the Java method by exact name and the no-argument,
                // TextStyleKMM-returning signature on the concrete class.
                if (id_getVelreviaStatsFootballStandingsItemTeamNameUnselected == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsItemTeamNameUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemTeamNameUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsItemTeamNameUnselected), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballStandingsItemValuePointsSelected;

        /// <summary>
        /// Per-instance cached ID for getVelreviaStatsFootballStandingsItemValuePointsSelected;
        /// zero means look it up.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballStandingsItemValuePointsSelected;

        static IntPtr n_GetVelreviaStatsFootballStandingsItemValuePointsSelected (IntPtr jnienv, IntPtr native__this)
        {
            // Called from Java. It reads VelreviaStatsFootballStandingsItemValuePointsSelected
            // from the managed object and returns a new local handle, or zero when null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsItemValuePointsSelected);
        }

        static Delegate GetGetVelreviaStatsFootballStandingsItemValuePointsSelectedHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsItemValuePointsSelected == null) {
                cb_getVelreviaStatsFootballStandingsItemValuePointsSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemValuePointsSelected);
            }
            return cb_getVelreviaStatsFootballStandingsItemValuePointsSelected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemValuePointsSelected {
            get {
                if (id_getVelreviaStatsFootballStandingsItemValuePointsSelected == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsItemValuePointsSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemValuePointsSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Calls through the cached ID and wraps the returned local reference with
                // ownership transfer.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsItemValuePointsSelected), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Shared static delegate for Java calls to
        /// getVelreviaStatsFootballStandingsItemValuePointsUnselected.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballStandingsItemValuePointsUnselected;

        IntPtr id_getVelreviaStatsFootballStandingsItemValuePointsUnselected;

        static IntPtr n_GetVelreviaStatsFootballStandingsItemValuePointsUnselected (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsItemValuePointsUnselected);
        }

        /// <summary>
        /// Returns the cached delegate for
        /// n_GetVelreviaStatsFootballStandingsItemValuePointsUnselected, creating it once.
        /// </summary>
        static Delegate GetGetVelreviaStatsFootballStandingsItemValuePointsUnselectedHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsItemValuePointsUnselected == null) {
                cb_getVelreviaStatsFootballStandingsItemValuePointsUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemValuePointsUnselected);
            }
            return cb_getVelreviaStatsFootballStandingsItemValuePointsUnselected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemValuePointsUnselected {
            get {
                // Example: if getVelreviaStatsFootballStandingsItemValuePointsUnselected is
                // missing on the concrete class, the first read fails here and the cached ID stays
                // zero.
                if (id_getVelreviaStatsFootballStandingsItemValuePointsUnselected == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsItemValuePointsUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemValuePointsUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsItemValuePointsUnselected), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballStandingsItemValueSelected;

        /// <summary>
        /// Holds the method ID of getVelreviaStatsFootballStandingsItemValueSelected once resolved
        /// on class_ref.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballStandingsItemValueSelected;

        static IntPtr n_GetVelreviaStatsFootballStandingsItemValueSelected (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves native__this with Java. The managed value goes back as its own
            // local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsItemValueSelected);
        }

        static Delegate GetGetVelreviaStatsFootballStandingsItemValueSelectedHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsItemValueSelected == null) {
                cb_getVelreviaStatsFootballStandingsItemValueSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemValueSelected);
            }
            return cb_getVelreviaStatsFootballStandingsItemValueSelected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemValueSelected {
            get {
                if (id_getVelreviaStatsFootballStandingsItemValueSelected == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsItemValueSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemValueSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Every read is a new Java call. The returned wrapper owns the transferred local
                // reference, and null stays null.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsItemValueSelected), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static delegate slot for Java calls to
        /// getVelreviaStatsFootballStandingsItemValueUnselected.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballStandingsItemValueUnselected;

        IntPtr id_getVelreviaStatsFootballStandingsItemValueUnselected;

        static IntPtr n_GetVelreviaStatsFootballStandingsItemValueUnselected (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsItemValueUnselected);
        }

        static Delegate GetGetVelreviaStatsFootballStandingsItemValueUnselectedHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsItemValueUnselected == null) {
                // Binds n_GetVelreviaStatsFootballStandingsItemValueUnselected to its matching
                // delegate shape and keeps the wrapped result for later requests.
                cb_getVelreviaStatsFootballStandingsItemValueUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsItemValueUnselected);
            }
            return cb_getVelreviaStatsFootballStandingsItemValueUnselected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsItemValueUnselected {
            get {
                // Looked up by exact name and signature on class_ref, then stored so each later
                // read goes straight to the call.
                if (id_getVelreviaStatsFootballStandingsItemValueUnselected == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsItemValueUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsItemValueUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsItemValueUnselected), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballStandingsLegendGroupPoints;

        /// <summary>
        /// Cached ID of getVelreviaStatsFootballStandingsLegendGroupPoints for this invoker; zero
        /// until first read.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballStandingsLegendGroupPoints;

        static IntPtr n_GetVelreviaStatsFootballStandingsLegendGroupPoints (IntPtr jnienv, IntPtr native__this)
        {
            // Reads VelreviaStatsFootballStandingsLegendGroupPoints from the managed object
            // registered for native__this and returns a new local reference to Java.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsLegendGroupPoints);
        }

        static Delegate GetGetVelreviaStatsFootballStandingsLegendGroupPointsHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsLegendGroupPoints == null) {
                cb_getVelreviaStatsFootballStandingsLegendGroupPoints = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsLegendGroupPoints);
            }
            return cb_getVelreviaStatsFootballStandingsLegendGroupPoints;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsLegendGroupPoints {
            get {
                if (id_getVelreviaStatsFootballStandingsLegendGroupPoints == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsLegendGroupPoints = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsLegendGroupPoints", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Calls the getter and hands the local result to the TextStyleKMM wrapper through
                // TransferLocalRef.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsLegendGroupPoints), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// One static delegate handles Java calls to
        /// getVelreviaStatsFootballStandingsLegendGroupValue.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballStandingsLegendGroupValue;

        IntPtr id_getVelreviaStatsFootballStandingsLegendGroupValue;

        static IntPtr n_GetVelreviaStatsFootballStandingsLegendGroupValue (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsLegendGroupValue);
        }

        /// <summary>
        /// Builds the delegate for n_GetVelreviaStatsFootballStandingsLegendGroupValue on first
        /// request and returns it on every later one.
        /// </summary>
        static Delegate GetGetVelreviaStatsFootballStandingsLegendGroupValueHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsLegendGroupValue == null) {
                cb_getVelreviaStatsFootballStandingsLegendGroupValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsLegendGroupValue);
            }
            return cb_getVelreviaStatsFootballStandingsLegendGroupValue;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsLegendGroupValue {
            get {
                // Example: the first read resolves
                // getVelreviaStatsFootballStandingsLegendGroupValue on this invoker's class and
                // caches it; the second read skips the lookup.
                if (id_getVelreviaStatsFootballStandingsLegendGroupValue == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsLegendGroupValue = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsLegendGroupValue", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsLegendGroupValue), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballStandingsLegendKnockoutAgg;

        /// <summary>
        /// Per-instance method ID for getVelreviaStatsFootballStandingsLegendKnockoutAgg, zero
        /// until looked up.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballStandingsLegendKnockoutAgg;

        static IntPtr n_GetVelreviaStatsFootballStandingsLegendKnockoutAgg (IntPtr jnienv, IntPtr native__this)
        {
            // The null-forgiving access assumes a managed object for native__this. Its property is
            // returned as a new local handle, with zero for null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsLegendKnockoutAgg);
        }

        static Delegate GetGetVelreviaStatsFootballStandingsLegendKnockoutAggHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsLegendKnockoutAgg == null) {
                cb_getVelreviaStatsFootballStandingsLegendKnockoutAgg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsLegendKnockoutAgg);
            }
            return cb_getVelreviaStatsFootballStandingsLegendKnockoutAgg;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsLegendKnockoutAgg {
            get {
                if (id_getVelreviaStatsFootballStandingsLegendKnockoutAgg == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsLegendKnockoutAgg = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsLegendKnockoutAgg", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Wraps the Java result and takes over its local reference; a null result produces
                // null.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsLegendKnockoutAgg), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static cache for the getVelreviaStatsFootballStandingsLegendKnockoutLeg callback
        /// delegate.
        /// </summary>
        static Delegate? cb_getVelreviaStatsFootballStandingsLegendKnockoutLeg;

        IntPtr id_getVelreviaStatsFootballStandingsLegendKnockoutLeg;

        static IntPtr n_GetVelreviaStatsFootballStandingsLegendKnockoutLeg (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsLegendKnockoutLeg);
        }

        static Delegate GetGetVelreviaStatsFootballStandingsLegendKnockoutLegHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsLegendKnockoutLeg == null) {
                // Casts n_GetVelreviaStatsFootballStandingsLegendKnockoutLeg to its matching
                // delegate type, wraps it, and stores it so it is built once.
                cb_getVelreviaStatsFootballStandingsLegendKnockoutLeg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsLegendKnockoutLeg);
            }
            return cb_getVelreviaStatsFootballStandingsLegendKnockoutLeg;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsLegendKnockoutLeg {
            get {
                // Requires an exact name and no-argument signature match on the concrete class;
                // the ID is kept for later reads after success.
                if (id_getVelreviaStatsFootballStandingsLegendKnockoutLeg == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsLegendKnockoutLeg = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsLegendKnockoutLeg", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsLegendKnockoutLeg), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsFootballStandingsRoundName;

        /// <summary>
        /// Method ID for getVelreviaStatsFootballStandingsRoundName, cached per instance.
        /// </summary>
        IntPtr id_getVelreviaStatsFootballStandingsRoundName;

        static IntPtr n_GetVelreviaStatsFootballStandingsRoundName (IntPtr jnienv, IntPtr native__this)
        {
            // Runs on a Java call. It reads VelreviaStatsFootballStandingsRoundName and returns a
            // fresh local reference without touching the caller's native__this.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsFootballStandingsRoundName);
        }

        static Delegate GetGetVelreviaStatsFootballStandingsRoundNameHandler ()
        {
            if (cb_getVelreviaStatsFootballStandingsRoundName == null) {
                cb_getVelreviaStatsFootballStandingsRoundName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsFootballStandingsRoundName);
            }
            return cb_getVelreviaStatsFootballStandingsRoundName;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsFootballStandingsRoundName {
            get {
                if (id_getVelreviaStatsFootballStandingsRoundName == IntPtr.Zero)
                    id_getVelreviaStatsFootballStandingsRoundName = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsFootballStandingsRoundName", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Calls the getter through the cached ID and passes ownership of the local result
                // to the wrapper.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsFootballStandingsRoundName), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static delegate slot for Java calls to getVelreviaStatsNoData, filled once.
        /// </summary>
        static Delegate? cb_getVelreviaStatsNoData;

        IntPtr id_getVelreviaStatsNoData;

        static IntPtr n_GetVelreviaStatsNoData (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsNoData);
        }

        /// <summary>
        /// Returns the single delegate for n_GetVelreviaStatsNoData, creating it only while the
        /// field is null.
        /// </summary>
        static Delegate GetGetVelreviaStatsNoDataHandler ()
        {
            if (cb_getVelreviaStatsNoData == null) {
                cb_getVelreviaStatsNoData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsNoData);
            }
            return cb_getVelreviaStatsNoData;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsNoData {
            get {
                // Example: on a new invoker the first read of VelreviaStatsNoData looks up
                // getVelreviaStatsNoData; later reads reuse the stored ID.
                if (id_getVelreviaStatsNoData == IntPtr.Zero)
                    id_getVelreviaStatsNoData = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsNoData", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsNoData), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsTabSecondaryTextSelected;

        /// <summary>
        /// Cached method ID of getVelreviaStatsTabSecondaryTextSelected; zero means not yet
        /// resolved.
        /// </summary>
        IntPtr id_getVelreviaStatsTabSecondaryTextSelected;

        static IntPtr n_GetVelreviaStatsTabSecondaryTextSelected (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed object for native__this without ownership transfer and returns its
            // property as a new local JNI handle, or zero when null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsTabSecondaryTextSelected);
        }

        static Delegate GetGetVelreviaStatsTabSecondaryTextSelectedHandler ()
        {
            if (cb_getVelreviaStatsTabSecondaryTextSelected == null) {
                cb_getVelreviaStatsTabSecondaryTextSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTabSecondaryTextSelected);
            }
            return cb_getVelreviaStatsTabSecondaryTextSelected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsTabSecondaryTextSelected {
            get {
                if (id_getVelreviaStatsTabSecondaryTextSelected == IntPtr.Zero)
                    id_getVelreviaStatsTabSecondaryTextSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTabSecondaryTextSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Each read makes a new call to getVelreviaStatsTabSecondaryTextSelected; the
                // wrapper takes the local reference.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsTabSecondaryTextSelected), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// One static delegate for all Java calls to getVelreviaStatsTabSecondaryTextUnselected.
        /// </summary>
        static Delegate? cb_getVelreviaStatsTabSecondaryTextUnselected;

        IntPtr id_getVelreviaStatsTabSecondaryTextUnselected;

        static IntPtr n_GetVelreviaStatsTabSecondaryTextUnselected (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsTabSecondaryTextUnselected);
        }

        static Delegate GetGetVelreviaStatsTabSecondaryTextUnselectedHandler ()
        {
            if (cb_getVelreviaStatsTabSecondaryTextUnselected == null) {
                // Wraps n_GetVelreviaStatsTabSecondaryTextUnselected, cast to the delegate shape
                // it matches, and stores it for reuse.
                cb_getVelreviaStatsTabSecondaryTextUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTabSecondaryTextUnselected);
            }
            return cb_getVelreviaStatsTabSecondaryTextUnselected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsTabSecondaryTextUnselected {
            get {
                // Looked up on class_ref by exact name and the no-argument, TextStyleKMM-returning
                // signature; cached after success.
                if (id_getVelreviaStatsTabSecondaryTextUnselected == IntPtr.Zero)
                    id_getVelreviaStatsTabSecondaryTextUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTabSecondaryTextUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsTabSecondaryTextUnselected), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsTabTextSelected;

        /// <summary>
        /// Per-instance ID for getVelreviaStatsTabTextSelected, filled on the first read of
        /// VelreviaStatsTabTextSelected.
        /// </summary>
        IntPtr id_getVelreviaStatsTabTextSelected;

        static IntPtr n_GetVelreviaStatsTabTextSelected (IntPtr jnienv, IntPtr native__this)
        {
            // Reads VelreviaStatsTabTextSelected on the managed object registered for native__this
            // and returns a new local reference for the Java caller.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsTabTextSelected);
        }

        static Delegate GetGetVelreviaStatsTabTextSelectedHandler ()
        {
            if (cb_getVelreviaStatsTabTextSelected == null) {
                cb_getVelreviaStatsTabTextSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTabTextSelected);
            }
            return cb_getVelreviaStatsTabTextSelected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsTabTextSelected {
            get {
                if (id_getVelreviaStatsTabTextSelected == IntPtr.Zero)
                    id_getVelreviaStatsTabTextSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTabTextSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Transfers the local reference from CallObjectMethod to the returned wrapper;
                // null maps to null.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsTabTextSelected), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static delegate cache for getVelreviaStatsTabTextUnselected callbacks from Java.
        /// </summary>
        static Delegate? cb_getVelreviaStatsTabTextUnselected;

        IntPtr id_getVelreviaStatsTabTextUnselected;

        static IntPtr n_GetVelreviaStatsTabTextUnselected (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsTabTextUnselected);
        }

        /// <summary>
        /// Creates the delegate for n_GetVelreviaStatsTabTextUnselected once and returns the same
        /// one afterwards.
        /// </summary>
        static Delegate GetGetVelreviaStatsTabTextUnselectedHandler ()
        {
            if (cb_getVelreviaStatsTabTextUnselected == null) {
                cb_getVelreviaStatsTabTextUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTabTextUnselected);
            }
            return cb_getVelreviaStatsTabTextUnselected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsTabTextUnselected {
            get {
                // Example: three reads of VelreviaStatsTabTextUnselected perform one lookup of
                // getVelreviaStatsTabTextUnselected and three calls.
                if (id_getVelreviaStatsTabTextUnselected == IntPtr.Zero)
                    id_getVelreviaStatsTabTextUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTabTextUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsTabTextUnselected), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaStatsTeamSelectorTextSelected;

        /// <summary>
        /// Method ID slot for getVelreviaStatsTeamSelectorTextSelected, resolved against this
        /// invoker's class_ref.
        /// </summary>
        IntPtr id_getVelreviaStatsTeamSelectorTextSelected;

        static IntPtr n_GetVelreviaStatsTeamSelectorTextSelected (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer keeps the caller's reference with Java. The property value is returned
            // as a new local handle.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsTeamSelectorTextSelected);
        }

        static Delegate GetGetVelreviaStatsTeamSelectorTextSelectedHandler ()
        {
            if (cb_getVelreviaStatsTeamSelectorTextSelected == null) {
                cb_getVelreviaStatsTeamSelectorTextSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTeamSelectorTextSelected);
            }
            return cb_getVelreviaStatsTeamSelectorTextSelected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsTeamSelectorTextSelected {
            get {
                if (id_getVelreviaStatsTeamSelectorTextSelected == IntPtr.Zero)
                    id_getVelreviaStatsTeamSelectorTextSelected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTeamSelectorTextSelected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Calls the getter and wraps the result, taking ownership of its local reference.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsTeamSelectorTextSelected), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static slot holding the callback delegate for
        /// getVelreviaStatsTeamSelectorTextUnselected.
        /// </summary>
        static Delegate? cb_getVelreviaStatsTeamSelectorTextUnselected;

        IntPtr id_getVelreviaStatsTeamSelectorTextUnselected;

        static IntPtr n_GetVelreviaStatsTeamSelectorTextUnselected (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaStatsTeamSelectorTextUnselected);
        }

        static Delegate GetGetVelreviaStatsTeamSelectorTextUnselectedHandler ()
        {
            if (cb_getVelreviaStatsTeamSelectorTextUnselected == null) {
                // Binds n_GetVelreviaStatsTeamSelectorTextUnselected to its matching delegate type
                // and stores the wrapped delegate.
                cb_getVelreviaStatsTeamSelectorTextUnselected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaStatsTeamSelectorTextUnselected);
            }
            return cb_getVelreviaStatsTeamSelectorTextUnselected;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaStatsTeamSelectorTextUnselected {
            get {
                // Exact name and no-argument signature are required for the lookup; once found,
                // the ID is reused by later reads.
                if (id_getVelreviaStatsTeamSelectorTextUnselected == IntPtr.Zero)
                    id_getVelreviaStatsTeamSelectorTextUnselected = JNIEnv.GetMethodID (class_ref, "getVelreviaStatsTeamSelectorTextUnselected", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaStatsTeamSelectorTextUnselected), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaTutorialButtonTitle;

        /// <summary>
        /// Cached ID of getVelreviaTutorialButtonTitle on this instance; zero until first needed.
        /// </summary>
        IntPtr id_getVelreviaTutorialButtonTitle;

        static IntPtr n_GetVelreviaTutorialButtonTitle (IntPtr jnienv, IntPtr native__this)
        {
            // Reads VelreviaTutorialButtonTitle from the managed object behind native__this,
            // relying on the null-forgiving assumption that one exists, and returns a new local
            // reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaTutorialButtonTitle);
        }

        static Delegate GetGetVelreviaTutorialButtonTitleHandler ()
        {
            if (cb_getVelreviaTutorialButtonTitle == null) {
                cb_getVelreviaTutorialButtonTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialButtonTitle);
            }
            return cb_getVelreviaTutorialButtonTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaTutorialButtonTitle {
            get {
                if (id_getVelreviaTutorialButtonTitle == IntPtr.Zero)
                    id_getVelreviaTutorialButtonTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialButtonTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Each read calls Java again, and the wrapper owns the transferred local
                // reference.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaTutorialButtonTitle), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// One static delegate answers Java calls to getVelreviaTutorialHint.
        /// </summary>
        static Delegate? cb_getVelreviaTutorialHint;

        IntPtr id_getVelreviaTutorialHint;

        static IntPtr n_GetVelreviaTutorialHint (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaTutorialHint);
        }

        /// <summary>
        /// Returns the cached delegate for n_GetVelreviaTutorialHint, creating it on first request.
        /// </summary>
        static Delegate GetGetVelreviaTutorialHintHandler ()
        {
            if (cb_getVelreviaTutorialHint == null) {
                cb_getVelreviaTutorialHint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialHint);
            }
            return cb_getVelreviaTutorialHint;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaTutorialHint {
            get {
                // Example: the first read of VelreviaTutorialHint looks up getVelreviaTutorialHint
                // on class_ref; the next read goes straight to the call.
                if (id_getVelreviaTutorialHint == IntPtr.Zero)
                    id_getVelreviaTutorialHint = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialHint", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaTutorialHint), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVelreviaTutorialSkip;

        /// <summary>
        /// Per-instance method ID of getVelreviaTutorialSkip; zero means it will be looked up on
        /// next read.
        /// </summary>
        IntPtr id_getVelreviaTutorialSkip;

        static IntPtr n_GetVelreviaTutorialSkip (IntPtr jnienv, IntPtr native__this)
        {
            // Converts a Java call into a read of VelreviaTutorialSkip and returns a new local
            // handle, with zero for null, leaving native__this with the caller.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaTutorialSkip);
        }

        static Delegate GetGetVelreviaTutorialSkipHandler ()
        {
            if (cb_getVelreviaTutorialSkip == null) {
                cb_getVelreviaTutorialSkip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialSkip);
            }
            return cb_getVelreviaTutorialSkip;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaTutorialSkip {
            get {
                if (id_getVelreviaTutorialSkip == IntPtr.Zero)
                    id_getVelreviaTutorialSkip = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialSkip", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // Calls getVelreviaTutorialSkip and wraps the result with ownership of its local
                // reference.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaTutorialSkip), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static delegate slot for Java calls to getVelreviaTutorialTitle, built once on demand.
        /// </summary>
        static Delegate? cb_getVelreviaTutorialTitle;

        IntPtr id_getVelreviaTutorialTitle;

        static IntPtr n_GetVelreviaTutorialTitle (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VelreviaTutorialTitle);
        }

        static Delegate GetGetVelreviaTutorialTitleHandler ()
        {
            if (cb_getVelreviaTutorialTitle == null) {
                // Wraps n_GetVelreviaTutorialTitle, cast to the delegate type matching its
                // two-pointer, pointer-returning shape, and stores it for reuse.
                cb_getVelreviaTutorialTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVelreviaTutorialTitle);
            }
            return cb_getVelreviaTutorialTitle;
        }

        public global::Com.Syrelor.Resources.Entity.TextStyleKMM? VelreviaTutorialTitle {
            get {
                // Resolved on the concrete class in class_ref by exact name and the no-argument,
                // TextStyleKMM-returning signature, then cached for later reads.
                if (id_getVelreviaTutorialTitle == IntPtr.Zero)
                    id_getVelreviaTutorialTitle = JNIEnv.GetMethodID (class_ref, "getVelreviaTutorialTitle", "()Lcom/syrelor/resources/entity/TextStyleKMM;");
                // The returned wrapper takes over the local reference from CallObjectMethod, and a
                // null Java result comes back as null.
                return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.TextStyleKMM>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVelreviaTutorialTitle), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
