using System;
using Android.Runtime;
using Mobi.Valrora.Bellelin.Pxtvui.Models;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/interface[@name='MatchClickListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/MatchClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IMatchClickListenerInvoker")]
	public interface IMatchClickListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/interface[@name='MatchClickListener']/method[@name='onLiveMatchClicked' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.Match']]"
		[Register ("onLiveMatchClicked", "(Lmobi/valrora/bellelin/pxtvui/models/Match;)V", "GetOnLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IMatchClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnLiveMatchClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiMatch p0);

	}
}
