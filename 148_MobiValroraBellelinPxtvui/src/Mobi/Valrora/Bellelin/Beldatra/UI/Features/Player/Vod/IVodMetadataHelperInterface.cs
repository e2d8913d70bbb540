/*
 * Binds a Java helper interface for video-on-demand player metadata. On the Java side the
 * interface is generic in T, as the JavaTypeParameters attribute records, but the C# interface is
 * not. Erasure turns T into java.lang.Object, which is why SetMeta takes Java.Lang.Object and its
 * JNI signature reads "(Ljava/lang/Object;)V". The download button is wired through
 * AddDTGButtonClickListener and ConfigureDTGButton, the latter taking a DownloadInfo.
 * RemoveDTGButtonClicklistener takes no argument, so it cannot name which registered listener to
 * drop. ShowThumbnail, HideThumbnail and ShowNotPlayableOverlay are parameterless void calls.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']"
	[Register ("mobi/valrora/bellelin/beldatra/ui/features/player/vod/VodMetadataHelperInterface", "", "Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod.IVodMetadataHelperInterfaceInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IVodMetadataHelperInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']/method[@name='addDTGButtonClickListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.beldatra.ui.features.dtg.DownloadButtonClickListener']]"
		[Register ("addDTGButtonClickListener", "(Lmobi/valrora/bellelin/beldatra/ui/features/dtg/DownloadButtonClickListener;)V", "GetAddDTGButtonClickListener_Lmobi_valrora_bellelin_beldatra_ui_features_dtg_DownloadButtonClickListener_Handler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod.IVodMetadataHelperInterfaceInvoker, DrabeTec.UI.Bindings")]
		void AddDTGButtonClickListener (global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListener downloadButtonClickListener);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']/method[@name='configureDTGButton' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.beldatra.models.dtg.DownloadInfo']]"
		[Register ("configureDTGButton", "(Lmobi/valrora/bellelin/beldatra/models/dtg/DownloadInfo;)V", "GetConfigureDTGButton_Lmobi_valrora_bellelin_beldatra_models_dtg_DownloadInfo_Handler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod.IVodMetadataHelperInterfaceInvoker, DrabeTec.UI.Bindings")]
		void ConfigureDTGButton (global::Mobi.Valrora.Bellelin.Beldatra.Models.Dtg.DownloadInfo info);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']/method[@name='hideThumbnail' and count(parameter)=0]"
		[Register ("hideThumbnail", "()V", "GetHideThumbnailHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod.IVodMetadataHelperInterfaceInvoker, DrabeTec.UI.Bindings")]
		void HideThumbnail ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']/method[@name='removeDTGButtonClicklistener' and count(parameter)=0]"
		[Register ("removeDTGButtonClicklistener", "()V", "GetRemoveDTGButtonClicklistenerHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod.IVodMetadataHelperInterfaceInvoker, DrabeTec.UI.Bindings")]
		void RemoveDTGButtonClicklistener ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']/method[@name='setMeta' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("setMeta", "(Ljava/lang/Object;)V", "GetSetMeta_Ljava_lang_Object_Handler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod.IVodMetadataHelperInterfaceInvoker, DrabeTec.UI.Bindings")]
		void SetMeta (global::Java.Lang.Object metadataObject);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']/method[@name='showNotPlayableOverlay' and count(parameter)=0]"
		[Register ("showNotPlayableOverlay", "()V", "GetShowNotPlayableOverlayHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod.IVodMetadataHelperInterfaceInvoker, DrabeTec.UI.Bindings")]
		void ShowNotPlayableOverlay ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']/method[@name='showThumbnail' and count(parameter)=0]"
		[Register ("showThumbnail", "()V", "GetShowThumbnailHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod.IVodMetadataHelperInterfaceInvoker, DrabeTec.UI.Bindings")]
		void ShowThumbnail ();

		// Getter for Java getFullScreenViews, whose JNI return is the raw java.util.List. The
		// binding presents it as IList<View>, so the View element type is asserted on the C# side
		// rather than checked by the Java signature, and the result may be null. Each Register
		// string must match the Java name and signature exactly, including odd casing such as
		// removeDTGButtonClicklistener, or the runtime cannot find the Java method. Renaming only
		// the C# member leaves the Java binding unchanged.
		global::System.Collections.Generic.IList<global::Android.Views.View>? FullScreenViews {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']/method[@name='getFullScreenViews' and count(parameter)=0]"
			[Register ("getFullScreenViews", "()Ljava/util/List;", "GetGetFullScreenViewsHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod.IVodMetadataHelperInterfaceInvoker, DrabeTec.UI.Bindings")] get;
		}

		// Getter for Java getThumbnailView returning an ImageView, possibly null. It sits beside
		// ShowThumbnail and HideThumbnail, but this interface does not state whether those calls
		// act on the view returned here. It has only a get accessor, so C# code cannot replace the
		// thumbnail view through this interface.
		global::Android.Widget.ImageView? ThumbnailView {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.vod']/interface[@name='VodMetadataHelperInterface']/method[@name='getThumbnailView' and count(parameter)=0]"
			[Register ("getThumbnailView", "()Landroid/widget/ImageView;", "GetGetThumbnailViewHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod.IVodMetadataHelperInterfaceInvoker, DrabeTec.UI.Bindings")] get;
		}
	}
}
