using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/interface[@name='ChannelAdapterClickListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/listeners/ChannelAdapterClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IChannelAdapterClickListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T extends mobi.valrora.bellelin.pxtvui.models.channel.BaseChannel" })]
	public interface IChannelAdapterClickListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/interface[@name='ChannelAdapterClickListener']/method[@name='onChannelClicked' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='T extends mobi.valrora.bellelin.pxtvui.models.channel.BaseChannel']]"
		[Register ("onChannelClicked", "(ILmobi/valrora/bellelin/pxtvui/models/channel/BaseChannel;)V", "GetOnChannelClicked_ILmobi_valrora_bellelin_pxtvui_models_channel_BaseChannel_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IChannelAdapterClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnChannelClicked (int p0, Java.Lang.Object p1);

	}
}
