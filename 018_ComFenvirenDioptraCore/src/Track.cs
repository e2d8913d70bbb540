/*
 * Wraps a Java Track object built from a string id, an adaptive flag and a map of named
 * parameters, and reads those values back through Java getters. The constructor turns the id into
 * a new Java string and the dictionary into a Java Map handle. It passes both, with the flag as a
 * primitive, to the Java constructor and then releases its local references. The getters call Java
 * nonvirtually through the static _members table and convert each result back into a managed
 * string, bool or dictionary.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {
[global::Android.Runtime.Register("com/fenviren/dioptra/core/Track", DoNotGenerateAcw = true)]
public class Track : global::Java.Lang.Object {
        /// <summary>
        /// JNI handle of the Java Track class, for use by other wrappers in the assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// These overrides point the base class at Track's member table, Java class and managed
        /// type.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java Track that already exists; used when Java hands one to managed code.
        /// </summary>
        protected Track(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// The descriptor shows that isAdaptive maps to a primitive boolean while id and params map
        /// to object references.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZLjava/util/Map;)V", "")]
        public unsafe Track(string id, bool isAdaptive, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string __id = "(Ljava/lang/String;ZLjava/util/Map;)V";

            // Skips construction if the runtime has already bound a Java instance to this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // JNIEnv.NewString copies the managed string into a new Java string held by a local
            // reference, which the finally block deletes.
            IntPtr native_id = JNIEnv.NewString(id);
            // Converts the managed dictionary into a java.util.Map local reference, which the
            // finally block also deletes.
            IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_id);
                // The flag is passed by value, so it needs no reference cleanup or KeepAlive.
                __args[1] = new JniArgumentValue(isAdaptive);
                __args[2] = new JniArgumentValue(native__params);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_id);
                JNIEnv.DeleteLocalRef(native__params);
                // Only params is kept alive: id was already copied into a Java string, and
                // isAdaptive is a value.
                global::System.GC.KeepAlive(@params);
            }
        }

        public string Id {
            [global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "")]
            get {
                // GetString copies the returned Java string into a managed string and releases the
                // local reference it was given.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
}
public bool IsAdaptive {
            [global::Android.Runtime.Register("isAdaptive", "()Z", "")]
            get {
                // Returns the JNI boolean directly, so there is no reference to release.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isAdaptive.()Z", this, null);
            }
        }
        public global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Params {
            [global::Android.Runtime.Register("getParams", "()Ljava/util/Map;", "")]
            get {
                // Wraps the returned Java Map as a managed IDictionary with string keys and
                // Java.Lang.Object values.
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getParams.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static member table for com/fenviren/dioptra/core/Track, shared by every instance.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/fenviren/dioptra/core/Track", typeof(Track));
    }
}
