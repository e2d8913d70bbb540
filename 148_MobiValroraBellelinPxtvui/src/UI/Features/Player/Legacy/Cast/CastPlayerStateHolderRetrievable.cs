/*
 * Binds a Java interface that extends IPlayerStateRetrievable, so an implementer must supply the
 * inherited members as well as the one getter added here. The Register attribute links the
 * interface to its Java type and to an Invoker that forwards calls on Java-created instances.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast;

// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderRetrievable']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/CastPlayerStateHolderRetrievable", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievableInvoker")]
public partial interface ICastPlayerStateHolderRetrievable : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable, IJavaObject, IDisposable {
	/// <summary>
	/// The ()Landroidx/lifecycle/LiveData; signature erases the value type, so observers receive
	/// Java objects to cast. The getter may return null.
	/// </summary>
	global::AndroidX.Lifecycle.LiveData? PlayingItem {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderRetrievable']/method[@name='getPlayingItem' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPlayingItem", "()Landroidx/lifecycle/LiveData;", "GetGetPlayingItemHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievableInvoker, DrabeTec.UI.Bindings")]
		get;
	}

}
