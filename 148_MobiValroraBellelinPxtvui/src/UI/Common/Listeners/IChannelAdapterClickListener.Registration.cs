using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/interface[@name='ChannelAdapterClickListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/common/listeners/ChannelAdapterClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IChannelAdapterClickListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends mobi.valrora.bellelin.pxtvui.models.channel.BaseChannel"})]
	public partial interface IChannelAdapterClickListener : IJavaObject, IJavaPeerable
	{

	}
}
