/*
 * Extends the player interface with one read-write boolean, InUsage, which lets a player be marked
 * as in use or free. Any member of IBasePlayerInterface is also available here.
 */
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerManagerItem']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerManagerItem", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItemInvoker")]
	public interface IBasePlayerManagerItem : IBasePlayerInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerManagerItem']/method[@name='isInUsage' and count(parameter)=0]"
		bool InUsage {
			// Maps to Java isInUsage with the signature ()Z, meaning no arguments and a boolean
			// result.
			[Register ("isInUsage", "()Z", "GetIsInUsageHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItemInvoker, DrabeTec.Droid.Bindings")]
			get;
			// Maps to Java setInUsage with the signature (Z)V, meaning one boolean argument and no
			// result. Getter and setter are registered separately.
			[Register ("setInUsage", "(Z)V", "GetSetInUsage_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItemInvoker, DrabeTec.Droid.Bindings")]
			set;
		}
	}
}
