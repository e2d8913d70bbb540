using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel;

// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/interface[@name='ChannelItemLayoutListener']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/ChannelItemLayoutListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.IChannelItemLayoutListenerInvoker")]
public partial interface IChannelItemLayoutListener : IJavaObject, IDisposable {

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/interface[@name='ChannelItemLayoutListener']/method[@name='onAiringLayout' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("onAiringLayout", "(I)V", "GetOnAiringLayout_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.IChannelItemLayoutListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnAiringLayout (int p0);
	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/interface[@name='ChannelItemLayoutListener']/method[@name='onLiveAiringLayout' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("onLiveAiringLayout", "(I)V", "GetOnLiveAiringLayout_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.IChannelItemLayoutListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnLiveAiringLayout (int p0);

}
