/*
 * Exposes the Java class com.solralor.android.drm.DrmConfiguration to .NET Android code through
 * JNI. The shared static _members resolves and caches that class and its field and method IDs from
 * the "name.signature" strings used throughout. Properties read and write the Java instance fields
 * directly, and the constructors build and bind a new Java object. The public methods invoke the
 * matching Java methods. Each Get…Handler and n_… pair supplies a callback through which Java
 * calls can reach managed overrides of those methods.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Solralor.Android.Drm
{
    /// <summary>
    /// Binds this managed type to the named Java class. DoNotGenerateAcw means no Java wrapper
    /// class is produced for this type, so the Java class itself must already be present in the
    /// app.
    /// </summary>
    [Register("com/solralor/android/drm/DrmConfiguration", DoNotGenerateAcw = true)]
    public class DrmConfiguration : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        /// <summary>
        /// Shared by every member of the class. It looks up the Java class once and caches field
        /// and method IDs keyed by the strings passed to it, such as
        /// "drm.Lcom/solralor/android/drm/Drm;". The managed type argument lets it tell an instance
        /// of this class from a managed subclass.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/drm/DrmConfiguration", typeof(DrmConfiguration));

        /// <summary>
        /// Gives the base Java.Lang.Object machinery the same member cache, so inherited operations
        /// resolve against this Java class rather than java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Java class handle that the base class uses as the threshold when it decides which class
        /// a call on this instance should be resolved against.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Managed counterpart of ThresholdClass: the managed type at which the binding for this
        /// Java class starts.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Raw Java class handle, exposed to other code in this assembly that needs the class
        /// reference itself rather than an instance.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Wraps a Java reference that already exists; no Java object is created here. The transfer
        /// value states whether this wrapper takes ownership of the reference or must leave it to
        /// the caller.
        /// </summary>
        protected DrmConfiguration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Rebuilds a configuration from a Parcel through the Java constructor with this signature.
        /// It is protected, so outside code normally obtains instances from a Parcel through
        /// Creator instead.
        /// </summary>
        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe DrmConfiguration(Parcel @in) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when this managed object is being attached to a Java
            // object that was created first. Creating a second Java object here would orphan that
            // one, so construction stops.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // One argument slot on the stack; it only needs to live for the duration of the
                // two JNI calls below.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null Parcel is passed as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object)@in) == null ? IntPtr.Zero : ((global::Java.Lang.Object)@in).Handle);
                // Passing GetType() instead of this class lets a managed subclass be created as
                // its own Java type. The returned reference must be attached before
                // FinishCreateInstance runs.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/os/Parcel;)V", GetType(), __args);
                // The wrapper takes ownership of the returned local reference, so it is not
                // deleted here.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments. The handle has
                // already been set, so this wrapper is bound to the Java object while the Java
                // constructor runs.
                _members.InstanceMethods.FinishCreateInstance("(Landroid/os/Parcel;)V", this, __args);
            }
            finally
            {
                // Keeps the Parcel wrapper reachable until the JNI calls have finished. Without
                // it, its finalizer could release the Java reference whose raw handle sits in
                // __args.
                GC.KeepAlive(@in);
            }
        }

        /// <summary>
        /// Reads and writes the Java field audioDrm directly; no Java getter or setter method is
        /// called. Each read wraps the field's current value, so a change made on the Java side is
        /// visible right away.
        /// </summary>
        [Register("audioDrm")]
        public global::Com.Solralor.Android.Drm.Drm AudioDrm
        {
            get
            {
                // GetObjectValue returns a new local reference. TransferLocalRef hands it to
                // GetObject, which owns and releases it, and a null field yields null.
                return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.Drm>(_members.InstanceFields.GetObjectValue("audioDrm.Lcom/solralor/android/drm/Drm;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Creates a local reference owned by this setter; a null value becomes a zero
                // handle, which sets the field to null.
                var __dest = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // The Java field holds its own reference to the object, so deleting the local
                    // reference afterwards leaves the stored value intact.
                    _members.InstanceFields.SetValue("audioDrm.Lcom/solralor/android/drm/Drm;", this, new JniObjectReference(__dest));
                }
                finally
                {
                    // Runs even if SetValue throws, so the local reference is never left behind.
                    // JNI local references are limited in number per native frame.
                    JNIEnv.DeleteLocalRef(__dest);
                }
            }
        }

        /// <summary>
        /// The Android Parcelable contract reads objects back from a Parcel through the class's
        /// static CREATOR field. Each read wraps the current value of that static field.
        /// </summary>
        [Register("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same field access pattern as AudioDrm, on the Java field drm.
        /// </summary>
        [Register("drm")]
        public global::Com.Solralor.Android.Drm.Drm Drm
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.Drm>(_members.InstanceFields.GetObjectValue("drm.Lcom/solralor/android/drm/Drm;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var __dest = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("drm.Lcom/solralor/android/drm/Drm;", this, new JniObjectReference(__dest));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__dest);
                }
            }
        }

        /// <summary>
        /// "Z" is the JNI signature for boolean. A primitive field involves no object references,
        /// so there is nothing to free and no try/finally.
        /// </summary>
        [Register("forceWidevineL3")]
        public bool ForceWidevineL3
        {
            get
            {
                return _members.InstanceFields.GetBooleanValue("forceWidevineL3.Z", this);
            }
            set
            {
                _members.InstanceFields.SetValue("forceWidevineL3.Z", this, value);
            }
        }

        /// <summary>
        /// Primitive boolean field read and written in place, like ForceWidevineL3.
        /// </summary>
        [Register("keyRotation")]
        public bool KeyRotation
        {
            get
            {
                return _members.InstanceFields.GetBooleanValue("keyRotation.Z", this);
            }
            set
            {
                _members.InstanceFields.SetValue("keyRotation.Z", this, value);
            }
        }

        /// <summary>
        /// The returned Bundle wraps the same Java object the field points to. Adding or removing
        /// entries on it changes the configuration without calling the setter.
        /// </summary>
        [Register("mediaDrmProperties")]
        public global::Android.OS.Bundle MediaDrmProperties
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(_members.InstanceFields.GetObjectValue("mediaDrmProperties.Landroid/os/Bundle;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var __dest = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mediaDrmProperties.Landroid/os/Bundle;", this, new JniObjectReference(__dest));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__dest);
                }
            }
        }

        /// <summary>
        /// The getter copies the Java string into a new .NET string, and a null field yields null.
        /// </summary>
        [Register("offlineId")]
        public string OfflineId
        {
            get
            {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("offlineId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Builds a Java string as a local reference; a null value gives a zero handle and
                // sets the field to null.
                var __dest = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("offlineId.Ljava/lang/String;", this, new JniObjectReference(__dest));
                }
                finally
                {
                    // Frees the Java string once the field holds its own reference to it.
                    JNIEnv.DeleteLocalRef(__dest);
                }
            }
        }

        [Register("playClearSamplesWithoutKeys")]
        public bool PlayClearSamplesWithoutKeys
        {
            get
            {
                return _members.InstanceFields.GetBooleanValue("playClearSamplesWithoutKeys.Z", this);
            }
            set
            {
                _members.InstanceFields.SetValue("playClearSamplesWithoutKeys.Z", this, value);
            }
        }

        /// <summary>
        /// "J" is the JNI signature for a 64-bit long. The value passes through unchanged, with no
        /// unit conversion or range check in this wrapper.
        /// </summary>
        [Register("renewalThresholdMs")]
        public long RenewalThresholdMs
        {
            get
            {
                return _members.InstanceFields.GetInt64Value("renewalThresholdMs.J", this);
            }
            set
            {
                _members.InstanceFields.SetValue("renewalThresholdMs.J", this, value);
            }
        }

        /// <summary>
        /// Same Bundle pattern as MediaDrmProperties: the returned wrapper shares the Java object
        /// stored in the field.
        /// </summary>
        [Register("requestParameters")]
        public global::Android.OS.Bundle RequestParameters
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(_members.InstanceFields.GetObjectValue("requestParameters.Landroid/os/Bundle;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var __dest = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("requestParameters.Landroid/os/Bundle;", this, new JniObjectReference(__dest));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__dest);
                }
            }
        }

        /// <summary>
        /// String field handled like OfflineId: copied out on read and converted to a temporary
        /// Java string on write.
        /// </summary>
        [Register("url")]
        public string Url
        {
            get
            {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("url.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var __dest = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("url.Ljava/lang/String;", this, new JniObjectReference(__dest));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__dest);
                }
            }
        }

        /// <summary>
        /// Smallest public constructor, mapping to the Java (String, boolean) constructor. Any
        /// other fields keep whatever values the Java constructor assigns.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;Z)V", "")]
        public unsafe DrmConfiguration(string? url, bool playClearSamplesWithoutKeys) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            // The Java string is created before the try block and deleted in its finally block
            // once the constructor call is done. A null url is passed to Java as null.
            var native_url = JNIEnv.NewString(url);
            try
            {
                // Slot order must match "(Ljava/lang/String;Z)V": the string first, then the
                // boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(playClearSamplesWithoutKeys);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Z)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Z)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_url);
            }
        }

        /// <summary>
        /// Adds the Drm argument; the three slots follow the order of the signature.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;)V", "")]
        public unsafe DrmConfiguration(string? url, bool playClearSamplesWithoutKeys, global::Com.Solralor.Android.Drm.Drm? drm) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var native_url = JNIEnv.NewString(url);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(playClearSamplesWithoutKeys);
                // A null drm is passed as a zero handle, so Java receives null.
                __args[2] = new JniArgumentValue(((global::Java.Lang.Object)drm) == null ? IntPtr.Zero : ((global::Java.Lang.Object)drm).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_url);
                // Keeps drm reachable until the JNI calls are over, because only its raw handle
                // was copied into __args.
                GC.KeepAlive(drm);
            }
        }

        /// <summary>
        /// Both Drm parameters share one type, so swapping drm and audioDrm at a call site still
        /// compiles. Slot 2 is always drm and slot 3 is always audioDrm, matching the two Drm
        /// entries in the signature in that order.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/lang/String;)V", "")]
        public unsafe DrmConfiguration(string? url, bool playClearSamplesWithoutKeys, global::Com.Solralor.Android.Drm.Drm? drm, global::Com.Solralor.Android.Drm.Drm? audioDrm, string? offlineId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var native_url = JNIEnv.NewString(url);
            // Both Java strings exist for the whole call and are deleted together in the finally
            // block.
            var native_offlineId = JNIEnv.NewString(offlineId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(playClearSamplesWithoutKeys);
                __args[2] = new JniArgumentValue(((global::Java.Lang.Object)drm) == null ? IntPtr.Zero : ((global::Java.Lang.Object)drm).Handle);
                __args[3] = new JniArgumentValue(((global::Java.Lang.Object)audioDrm) == null ? IntPtr.Zero : ((global::Java.Lang.Object)audioDrm).Handle);
                __args[4] = new JniArgumentValue(native_offlineId);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_url);
                JNIEnv.DeleteLocalRef(native_offlineId);
                GC.KeepAlive(drm);
                GC.KeepAlive(audioDrm);
            }
        }

        /// <summary>
        /// Extends the five-argument form with requestParameters as slot 5. The Bundle is passed by
        /// reference, not copied by this wrapper.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/lang/String;Landroid/os/Bundle;)V", "")]
        public unsafe DrmConfiguration(string? url, bool playClearSamplesWithoutKeys, global::Com.Solralor.Android.Drm.Drm? drm, global::Com.Solralor.Android.Drm.Drm? audioDrm, string? offlineId, global::Android.OS.Bundle? requestParameters) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var native_url = JNIEnv.NewString(url);
            var native_offlineId = JNIEnv.NewString(offlineId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(playClearSamplesWithoutKeys);
                __args[2] = new JniArgumentValue(((global::Java.Lang.Object)drm) == null ? IntPtr.Zero : ((global::Java.Lang.Object)drm).Handle);
                __args[3] = new JniArgumentValue(((global::Java.Lang.Object)audioDrm) == null ? IntPtr.Zero : ((global::Java.Lang.Object)audioDrm).Handle);
                __args[4] = new JniArgumentValue(native_offlineId);
                // A null Bundle becomes a zero handle, so Java receives null.
                __args[5] = new JniArgumentValue(((global::Java.Lang.Object)requestParameters) == null ? IntPtr.Zero : ((global::Java.Lang.Object)requestParameters).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/lang/String;Landroid/os/Bundle;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/lang/String;Landroid/os/Bundle;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_url);
                JNIEnv.DeleteLocalRef(native_offlineId);
                GC.KeepAlive(drm);
                GC.KeepAlive(audioDrm);
                GC.KeepAlive(requestParameters);
            }
        }

        /// <summary>
        /// keyRotation and forceWidevineL3 fill slots 6 and 7, in the order of the two trailing "Z"
        /// entries in the signature. Being primitives, they need no GC.KeepAlive.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/lang/String;Landroid/os/Bundle;ZZ)V", "")]
        public unsafe DrmConfiguration(string? url, bool playClearSamplesWithoutKeys, global::Com.Solralor.Android.Drm.Drm? drm, global::Com.Solralor.Android.Drm.Drm? audioDrm, string? offlineId, global::Android.OS.Bundle? requestParameters, bool keyRotation, bool forceWidevineL3) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var native_url = JNIEnv.NewString(url);
            var native_offlineId = JNIEnv.NewString(offlineId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[8];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(playClearSamplesWithoutKeys);
                __args[2] = new JniArgumentValue(((global::Java.Lang.Object)drm) == null ? IntPtr.Zero : ((global::Java.Lang.Object)drm).Handle);
                __args[3] = new JniArgumentValue(((global::Java.Lang.Object)audioDrm) == null ? IntPtr.Zero : ((global::Java.Lang.Object)audioDrm).Handle);
                __args[4] = new JniArgumentValue(native_offlineId);
                __args[5] = new JniArgumentValue(((global::Java.Lang.Object)requestParameters) == null ? IntPtr.Zero : ((global::Java.Lang.Object)requestParameters).Handle);
                // Slot 6 is keyRotation and slot 7 is forceWidevineL3; passing them in the wrong
                // order silently swaps the two settings.
                __args[6] = new JniArgumentValue(keyRotation);
                __args[7] = new JniArgumentValue(forceWidevineL3);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/lang/String;Landroid/os/Bundle;ZZ)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/lang/String;Landroid/os/Bundle;ZZ)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_url);
                JNIEnv.DeleteLocalRef(native_offlineId);
                GC.KeepAlive(drm);
                GC.KeepAlive(audioDrm);
                GC.KeepAlive(requestParameters);
            }
        }

        /// <summary>
        /// Adds renewalThresholdMs as the "J" (64-bit long) slot 8, passed unchanged to Java.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/lang/String;Landroid/os/Bundle;ZZJ)V", "")]
        public unsafe DrmConfiguration(string? url, bool playClearSamplesWithoutKeys, global::Com.Solralor.Android.Drm.Drm? drm, global::Com.Solralor.Android.Drm.Drm? audioDrm, string? offlineId, global::Android.OS.Bundle? requestParameters, bool keyRotation, bool forceWidevineL3, long renewalThresholdMs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var native_url = JNIEnv.NewString(url);
            var native_offlineId = JNIEnv.NewString(offlineId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[9];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(playClearSamplesWithoutKeys);
                __args[2] = new JniArgumentValue(((global::Java.Lang.Object)drm) == null ? IntPtr.Zero : ((global::Java.Lang.Object)drm).Handle);
                __args[3] = new JniArgumentValue(((global::Java.Lang.Object)audioDrm) == null ? IntPtr.Zero : ((global::Java.Lang.Object)audioDrm).Handle);
                __args[4] = new JniArgumentValue(native_offlineId);
                __args[5] = new JniArgumentValue(((global::Java.Lang.Object)requestParameters) == null ? IntPtr.Zero : ((global::Java.Lang.Object)requestParameters).Handle);
                __args[6] = new JniArgumentValue(keyRotation);
                __args[7] = new JniArgumentValue(forceWidevineL3);
                __args[8] = new JniArgumentValue(renewalThresholdMs);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/lang/String;Landroid/os/Bundle;ZZJ)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/lang/String;Landroid/os/Bundle;ZZJ)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_url);
                JNIEnv.DeleteLocalRef(native_offlineId);
                GC.KeepAlive(drm);
                GC.KeepAlive(audioDrm);
                GC.KeepAlive(requestParameters);
            }
        }

        /// <summary>
        /// Takes the most arguments: every instance field exposed above is passed, with
        /// mediaDrmProperties last as slot 9.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/lang/String;Landroid/os/Bundle;ZZJLandroid/os/Bundle;)V", "")]
        public unsafe DrmConfiguration(string? url, bool playClearSamplesWithoutKeys, global::Com.Solralor.Android.Drm.Drm? drm, global::Com.Solralor.Android.Drm.Drm? audioDrm, string? offlineId, global::Android.OS.Bundle? requestParameters, bool keyRotation, bool forceWidevineL3, long renewalThresholdMs, global::Android.OS.Bundle? mediaDrmProperties) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var native_url = JNIEnv.NewString(url);
            var native_offlineId = JNIEnv.NewString(offlineId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[10];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(playClearSamplesWithoutKeys);
                __args[2] = new JniArgumentValue(((global::Java.Lang.Object)drm) == null ? IntPtr.Zero : ((global::Java.Lang.Object)drm).Handle);
                __args[3] = new JniArgumentValue(((global::Java.Lang.Object)audioDrm) == null ? IntPtr.Zero : ((global::Java.Lang.Object)audioDrm).Handle);
                __args[4] = new JniArgumentValue(native_offlineId);
                __args[5] = new JniArgumentValue(((global::Java.Lang.Object)requestParameters) == null ? IntPtr.Zero : ((global::Java.Lang.Object)requestParameters).Handle);
                __args[6] = new JniArgumentValue(keyRotation);
                __args[7] = new JniArgumentValue(forceWidevineL3);
                __args[8] = new JniArgumentValue(renewalThresholdMs);
                __args[9] = new JniArgumentValue(((global::Java.Lang.Object)mediaDrmProperties) == null ? IntPtr.Zero : ((global::Java.Lang.Object)mediaDrmProperties).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/lang/String;Landroid/os/Bundle;ZZJLandroid/os/Bundle;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/lang/String;Landroid/os/Bundle;ZZJLandroid/os/Bundle;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_url);
                JNIEnv.DeleteLocalRef(native_offlineId);
                // Keeps every wrapper passed only as a raw handle alive until the calls return.
                // The primitives and the strings converted above need no KeepAlive.
                GC.KeepAlive(drm);
                GC.KeepAlive(audioDrm);
                GC.KeepAlive(requestParameters);
                GC.KeepAlive(mediaDrmProperties);
            }
        }

        /// <summary>
        /// Overload with drm and offlineId but no audioDrm; offlineId takes slot 3 here, not slot 4
        /// as in the longer forms.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Ljava/lang/String;)V", "")]
        public unsafe DrmConfiguration(string? url, bool playClearSamplesWithoutKeys, global::Com.Solralor.Android.Drm.Drm? drm, string? offlineId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var native_url = JNIEnv.NewString(url);
            var native_offlineId = JNIEnv.NewString(offlineId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(playClearSamplesWithoutKeys);
                __args[2] = new JniArgumentValue(((global::Java.Lang.Object)drm) == null ? IntPtr.Zero : ((global::Java.Lang.Object)drm).Handle);
                __args[3] = new JniArgumentValue(native_offlineId);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Ljava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZLcom/solralor/android/drm/Drm;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_url);
                JNIEnv.DeleteLocalRef(native_offlineId);
                GC.KeepAlive(drm);
            }
        }

        /// <summary>
        /// Has no object parameters, so only the two temporary Java strings need cleanup and there
        /// is no GC.KeepAlive.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ZLjava/lang/String;)V", "")]
        public unsafe DrmConfiguration(string? url, bool playClearSamplesWithoutKeys, string? offlineId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var native_url = JNIEnv.NewString(url);
            var native_offlineId = JNIEnv.NewString(offlineId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(playClearSamplesWithoutKeys);
                __args[2] = new JniArgumentValue(native_offlineId);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZLjava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZLjava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_url);
                JNIEnv.DeleteLocalRef(native_offlineId);
            }
        }

        /// <summary>
        /// Calls the Java method getSecurityLevel on every read; unlike the field-backed
        /// properties, it does not read a field. It is virtual, and the Register attribute on the
        /// getter routes Java calls back to a managed override.
        /// </summary>
        public virtual unsafe global::Com.Solralor.Android.Drm.SecurityLevel SecurityLevel
        {
            [Register("getSecurityLevel", "()Lcom/solralor/android/drm/SecurityLevel;", "GetGetSecurityLevelHandler")]
            get
            {
                // Passes null because the method has no arguments. The returned local reference is
                // given to GetObject to own.
                return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.SecurityLevel>(_members.InstanceMethods.InvokeVirtualObjectMethod("getSecurityLevel.()Lcom/solralor/android/drm/SecurityLevel;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getSecurityLevel, created on first request and then reused.
        /// </summary>
        private static Delegate? cb_getSecurityLevel;

        /// <summary>
        /// Returns the delegate through which Java calls reach n_GetSecurityLevel, creating it only
        /// when the cache is still empty.
        /// </summary>
        private static Delegate GetGetSecurityLevelHandler()
        {
            if (cb_getSecurityLevel == null)
                cb_getSecurityLevel = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSecurityLevel));
            return cb_getSecurityLevel;
        }

        /// <summary>
        /// Entry point for calls from Java. DoNotTransfer is used because the incoming reference
        /// belongs to the Java caller, and the result is returned as a new local reference for Java
        /// to take over.
        /// </summary>
        private static IntPtr n_GetSecurityLevel(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Dispatches through the virtual property, so an override in a managed subclass
            // supplies the value Java receives.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.SecurityLevel);
        }

        /// <summary>
        /// Part of the Parcelable contract. When this is a managed subclass,
        /// InvokeVirtualInt32Method calls the Java implementation non-virtually, so an override
        /// that calls base does not loop back into itself.
        /// </summary>
        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
        }

        /// <summary>
        /// Cached callback delegate for describeContents, created once on demand.
        /// </summary>
        private static Delegate? cb_describeContents;

        /// <summary>
        /// Supplies the describeContents callback named in the Register attribute above.
        /// </summary>
        private static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_DescribeContents));
            return cb_describeContents;
        }

        /// <summary>
        /// Wraps the Java caller's reference without taking ownership and dispatches virtually to
        /// DescribeContents.
        /// </summary>
        private static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescribeContents();
        }

        /// <summary>
        /// The answer is computed by the Java method; this wrapper does not derive it from
        /// RenewalThresholdMs or any other field.
        /// </summary>
        [Register("renewalEnabled", "()Z", "GetRenewalEnabledHandler")]
        public virtual unsafe bool RenewalEnabled()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("renewalEnabled.()Z", this, null);
        }

        /// <summary>
        /// Cached callback delegate for renewalEnabled.
        /// </summary>
        private static Delegate? cb_renewalEnabled;

        /// <summary>
        /// Creates the renewalEnabled callback on first request and returns the cached one
        /// afterwards.
        /// </summary>
        private static Delegate GetRenewalEnabledHandler()
        {
            if (cb_renewalEnabled == null)
                cb_renewalEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_RenewalEnabled));
            return cb_renewalEnabled;
        }

        /// <summary>
        /// Lets Java reach a managed override of RenewalEnabled; the incoming reference stays owned
        /// by the caller.
        /// </summary>
        private static bool n_RenewalEnabled(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RenewalEnabled();
        }

        /// <summary>
        /// Calls the Java method resolvedAudioDrm instead of reading the audioDrm field, so its
        /// result can differ from AudioDrm, depending on what the Java method returns.
        /// </summary>
        [Register("resolvedAudioDrm", "()Lcom/solralor/android/drm/Drm;", "GetResolvedAudioDrmHandler")]
        public virtual unsafe global::Com.Solralor.Android.Drm.Drm ResolvedAudioDrm()
        {
            return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.Drm>(_members.InstanceMethods.InvokeVirtualObjectMethod("resolvedAudioDrm.()Lcom/solralor/android/drm/Drm;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached callback delegate for resolvedAudioDrm.
        /// </summary>
        private static Delegate? cb_resolvedAudioDrm;

        /// <summary>
        /// Returns the resolvedAudioDrm callback, creating it once when first needed.
        /// </summary>
        private static Delegate GetResolvedAudioDrmHandler()
        {
            if (cb_resolvedAudioDrm == null)
                cb_resolvedAudioDrm = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ResolvedAudioDrm));
            return cb_resolvedAudioDrm;
        }

        /// <summary>
        /// Java-to-managed entry for resolvedAudioDrm. The managed result goes back to Java as a
        /// new local reference.
        /// </summary>
        private static IntPtr n_ResolvedAudioDrm(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.ResolvedAudioDrm());
        }

        /// <summary>
        /// Calls the Java method resolvedDrm; use the Drm property to read the raw drm field
        /// itself.
        /// </summary>
        [Register("resolvedDrm", "()Lcom/solralor/android/drm/Drm;", "GetResolvedDrmHandler")]
        public virtual unsafe global::Com.Solralor.Android.Drm.Drm ResolvedDrm()
        {
            return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.Drm>(_members.InstanceMethods.InvokeVirtualObjectMethod("resolvedDrm.()Lcom/solralor/android/drm/Drm;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached callback delegate for resolvedDrm.
        /// </summary>
        private static Delegate? cb_resolvedDrm;

        /// <summary>
        /// Returns the resolvedDrm callback, creating it on first use.
        /// </summary>
        private static Delegate GetResolvedDrmHandler()
        {
            if (cb_resolvedDrm == null)
                cb_resolvedDrm = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ResolvedDrm));
            return cb_resolvedDrm;
        }

        /// <summary>
        /// Java-to-managed entry for resolvedDrm; it dispatches virtually so a managed override
        /// decides the returned Drm.
        /// </summary>
        private static IntPtr n_ResolvedDrm(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.ResolvedDrm());
        }

        /// <summary>
        /// Writes this configuration into dest through the Java writeToParcel method. It is the
        /// writing half of the Parcelable contract, and objects are read back through Creator.
        /// </summary>
        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null dest becomes a zero handle; what the Java method does with null is
                // decided on the Java side.
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object)dest) == null ? IntPtr.Zero : ((global::Java.Lang.Object)dest).Handle);
                // The enum is passed as its underlying int, matching the "I" in the signature.
                __args[1] = new JniArgumentValue((int)flags);
                _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
            }
            finally
            {
                // Keeps the Parcel wrapper alive until the Java call returns, since only its raw
                // handle was passed.
                GC.KeepAlive(dest);
            }
        }

        /// <summary>
        /// Cached callback delegate for writeToParcel, created once on demand.
        /// </summary>
        private static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;

        /// <summary>
        /// Supplies the writeToParcel callback named in the Register attribute on WriteToParcel.
        /// </summary>
        private static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_WriteToParcel_Landroid_os_Parcel_I));
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Called from Java with raw handles. Both the instance and the Parcel are wrapped with
        /// DoNotTransfer because the references stay owned by the caller.
        /// </summary>
        private static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_dest, JniHandleOwnership.DoNotTransfer);
            // Converts the int back to the enum type so the managed override receives the same
            // flags Java passed.
            var flags = (global::Android.OS.ParcelableWriteFlags)native_flags;
            __this.WriteToParcel(dest, flags);
        }
    }
}
