/*
 * Forwards managed calls on Java listener and ad-provider interfaces to their Java implementations
 * through JNI. Each member looks up its Java method ID on first use and caches it in a field. It
 * then packs any argument into a stack-allocated JValue array and invokes the method on this
 * object's Java handle. Finally it converts the returned reference back into a managed string or
 * wrapper.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using Com.Solralor.Android.Player.Models;
using Java.Nio;
using IAdProviderInvoker = Com.Solralor.Android.Adverts.IAdProviderInvoker;

namespace Com.Solralor.Android.Player
{
    [global::Android.Runtime.Register ("com/solralor/android/player/TimelineChangedListener", DoNotGenerateAcw=true)]
    internal partial class ITimelineChangedListenerInvoker {
        public unsafe void OnTimelineChanged (global::Com.Solralor.Android.Player.Models.Timeline p0)
        {
            // A zero ID means the method has not been resolved yet, so the lookup by name and
            // signature runs once and later calls reuse the cached ID.
            if (id_onTimelineChanged_Lcom_solralor_android_player_models_Timeline_ == IntPtr.Zero)
                id_onTimelineChanged_Lcom_solralor_android_player_models_Timeline_ = JNIEnv.GetMethodID (class_ref, "onTimelineChanged", "(Lcom/solralor/android/player/models/Timeline;)V");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // A null timeline is sent to Java as a null reference instead of dereferencing a
            // missing handle.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTimelineChanged_Lcom_solralor_android_player_models_Timeline_, __args);
        }
    }
}
namespace Com.Solralor.Android.Adverts
{
    [global::Android.Runtime.Register ("com/solralor/android/adverts/AdProvider", DoNotGenerateAcw=true)]
    internal partial class IAdProviderInvoker {
        public unsafe string Name {
            get {
                if (id_getName == IntPtr.Zero)
                    id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
                // TransferLocalRef hands the returned local reference to GetString, which releases
                // it after copying the Java string into a managed one.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getName), JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Com.Solralor.Android.Adverts.IAdLoader CreateAdLoader (global::Com.Solralor.Android.Adverts.AdRequest p0)
        {
            if (id_createAdLoader_Lcom_solralor_android_adverts_AdRequest_ == IntPtr.Zero)
                id_createAdLoader_Lcom_solralor_android_adverts_AdRequest_ = JNIEnv.GetMethodID (class_ref, "createAdLoader", "(Lcom/solralor/android/adverts/AdRequest;)Lcom/solralor/android/adverts/AdLoader;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // GetObject wraps the returned Java loader as IAdLoader and takes ownership of its
            // local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdLoader> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createAdLoader_Lcom_solralor_android_adverts_AdRequest_, __args), JniHandleOwnership.TransferLocalRef);
        }
    }
}
