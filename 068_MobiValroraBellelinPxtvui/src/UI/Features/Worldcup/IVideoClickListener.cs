/*
 * Exposes a Java video-click callback interface to C# via Android binding registration.
 */
using System;
using Android.Runtime;
using Mobi.Valrora.Bellelin.Pxtvui.Models;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup
{
    /// <summary>
    /// Links this interface to its Java type and to the invoker class that wraps Java
    /// implementations.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/VideoClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IVideoClickListenerInvoker")]
    public interface IVideoClickListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// JNI signature: takes a Java Video object and returns void.
        /// </summary>
        [Register("onVideoClicked", "(Lmobi/valrora/bellelin/pxtvui/models/Video;)V", "GetOnVideoClicked_Lmobi_valrora_bellelin_pxtvui_models_Video_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IVideoClickListenerInvoker, DrabeTec.Droid.Bindings")]
        void OnVideoClicked(UiVideo p0);
    }
}
