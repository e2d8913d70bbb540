/*
 * Exposes the wrapped Java object's player event listener as a C# property, forwarding get and set
 * through JNI calls on its handle and reusing each looked-up method ID.
 */
using System;

using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
    //Support class for interface binding
    //A MANUAL COPY OF GENERATED CODE
    internal partial class IBasePlayerInterfaceInvoker
    {
        public IPlayerEventListener PlayerEventListener
        {
            get
            {
                // A zero ID means the Java method has not been looked up yet, so lookup happens
                // once per accessor.
                if (id_getPlayerEventListener == IntPtr.Zero)
                    id_getPlayerEventListener = JNIEnv.GetMethodID(class_ref, "getPlayerEventListener", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;");
                IntPtr value = JNIEnv.CallObjectMethod(Handle, id_getPlayerEventListener);
                // TransferLocalRef hands the returned local reference to the wrapper, which then
                // owns its release.
                return global::Java.Lang.Object.GetObject<IPlayerEventListener>(value, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;)V";
                unsafe
                {
                    if (id_setPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ == IntPtr.Zero)
                        id_setPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ = JNIEnv.GetMethodID(class_ref, "setPlayerEventListener", __id);
                    JValue* __args = stackalloc JValue[1];
                    // A null listener is passed as a zero handle, which Java receives as null.
                    __args[0] = new JValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    JNIEnv.CallVoidMethod(Handle, id_setPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_, __args);
                }
            }
        }
    }
}
