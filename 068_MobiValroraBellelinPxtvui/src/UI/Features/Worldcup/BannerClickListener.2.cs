using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/interface[@name='BannerClickListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/BannerClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IBannerClickListenerInvoker")]
	public interface IBannerClickListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/interface[@name='BannerClickListener']/method[@name='onBannerClicked' and count(parameter)=0]"
		[Register ("onBannerClicked", "()V", "GetOnBannerClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IBannerClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnBannerClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/interface[@name='BannerClickListener']/method[@name='onInfoClicked' and count(parameter)=0]"
		[Register ("onInfoClicked", "()V", "GetOnInfoClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IBannerClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnInfoClicked ();

	}
}
