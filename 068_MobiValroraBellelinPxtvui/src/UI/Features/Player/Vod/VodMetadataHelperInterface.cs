/*
 * Binds a generic Java interface whose type parameter T is erased across JNI, so the metadata goes
 * in as a plain Java.Lang.Object and each implementation casts it to the type it expects. The
 * other members are a read-only list of views and three parameterless void commands that show or
 * hide UI.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMetadataHelperInterface", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterfaceInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public interface IVodMetadataHelperInterface : global::Android.Runtime.IJavaObject
	{
		
		// The property wraps the Java getter getFullScreenViews, whose signature returns
		// java.util.List, surfaced here as an IList of Android views. It has no setter because
		// only the getter is registered.
		System.Collections.Generic.IList<global::Android.Views.View> FullScreenViews {
			[global::Android.Runtime.Register ("getFullScreenViews", "()Ljava/util/List;", "GetGetFullScreenViewsHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterfaceInvoker, DrabeTec.Droid.Bindings")] get;
		}

		[global::Android.Runtime.Register("hideThumbnail", "()V", "GetHideThumbnailHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterfaceInvoker, DrabeTec.Droid.Bindings")]
		void HideThumbnail();
		
		// The signature (Ljava/lang/Object;)V takes one object and returns void. Nothing in the
		// managed parameter type limits what is passed, so a value of the wrong runtime type fails
		// only when the implementation casts it.
		[global::Android.Runtime.Register("setMeta", "(Ljava/lang/Object;)V", "GetSetMeta_Ljava_lang_Object_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterfaceInvoker, DrabeTec.Droid.Bindings")]
		void SetMeta(Java.Lang.Object metadataObject);
		
		[global::Android.Runtime.Register("showNotPlayableOverlay", "()V", "GetShowNotPlayableOverlayHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterfaceInvoker, DrabeTec.Droid.Bindings")]
		void ShowNotPlayableOverlay();
		
		[global::Android.Runtime.Register("showThumbnail", "()V", "GetShowThumbnailHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterfaceInvoker, DrabeTec.Droid.Bindings")]
		void ShowThumbnail();
		
	}
	
}
