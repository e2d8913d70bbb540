using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles;

// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.audioandsubtitles']/interface[@name='SubtitlesListener']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/audioandsubtitles/SubtitlesListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles.ISubtitlesListenerInvoker")]
public partial interface ISubtitlesListener : IJavaObject, IDisposable {

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.audioandsubtitles']/interface[@name='SubtitlesListener']/method[@name='renderSubtitles' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
	[global::Android.Runtime.Register ("renderSubtitles", "(Ljava/lang/Object;)V", "GetRenderSubtitles_Ljava_lang_Object_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles.ISubtitlesListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void RenderSubtitles (global::Java.Lang.Object? data);

}
