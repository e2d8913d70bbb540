using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg;

// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/interface[@name='ChannelScrollListener']"
[Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelScrollListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListenerInvoker")]
public partial interface IChannelScrollListener : IJavaObject
{
	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/interface[@name='ChannelScrollListener']/method[@name='getScrollPositionForChannel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("getScrollPositionForChannel", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelScrollParameters;", "GetGetScrollPositionForChannel_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListenerInvoker, DrabeTec.UI.Bindings")]
	ChannelScrollParameters? GetScrollPositionForChannel (string? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/interface[@name='ChannelScrollListener']/method[@name='resetScrollPositions' and count(parameter)=0]"
	[global::Android.Runtime.Register ("resetScrollPositions", "()V", "GetResetScrollPositionsHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListenerInvoker, DrabeTec.UI.Bindings")]
	void ResetScrollPositions ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/interface[@name='ChannelScrollListener']/method[@name='setScrollPositionForChannel' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[global::Android.Runtime.Register ("setScrollPositionForChannel", "(Ljava/lang/String;II)V", "GetSetScrollPositionForChannel_Ljava_lang_String_IIHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListenerInvoker, DrabeTec.UI.Bindings")]
	void SetScrollPositionForChannel (string? p0, int p1, int p2);
}
