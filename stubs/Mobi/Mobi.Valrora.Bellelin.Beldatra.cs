// Stand-in for classes of the Kotlin UI library under mobi.valrora.bellelin.beldatra (host Java library) that the bindings name but no part binds: no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Beldatra.Enums
{
	[Register ("mobi/valrora/bellelin/beldatra/enums/ErrorType", DoNotGenerateAcw = true)]
	public sealed partial class ErrorType : Java.Lang.Enum
	{
		internal ErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/beldatra/enums/PlayerDataType", DoNotGenerateAcw = true)]
	public sealed partial class PlayerDataType : Java.Lang.Enum
	{
		internal PlayerDataType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Beldatra.Models
{
	[Register ("mobi/valrora/bellelin/beldatra/models/CastItem", DoNotGenerateAcw = true)]
	public partial class CastItem : Java.Lang.Object
	{
		protected CastItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Beldatra.Models.Airing
{
	[Register ("mobi/valrora/bellelin/beldatra/models/airing/AiringSearchResult", DoNotGenerateAcw = true)]
	public partial class AiringSearchResult : Java.Lang.Object
	{
		protected AiringSearchResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Beldatra.Models.Dtg
{
	[Register ("mobi/valrora/bellelin/beldatra/models/dtg/DownloadInfo", DoNotGenerateAcw = true)]
	public partial class DownloadInfo : Java.Lang.Object
	{
		protected DownloadInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Beldatra.Models.Recording
{
	[Register ("mobi/valrora/bellelin/beldatra/models/recording/BaseOverviewRecording", DoNotGenerateAcw = true)]
	public abstract partial class BaseOverviewRecording : Java.Lang.Object
	{
		protected BaseOverviewRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/beldatra/models/recording/Recording", DoNotGenerateAcw = true)]
	public partial class Recording : Java.Lang.Object
	{
		protected Recording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Beldatra.Models.Search
{
	[Register ("mobi/valrora/bellelin/beldatra/models/search/SearchSuggestion", DoNotGenerateAcw = true)]
	public partial class SearchSuggestion : Java.Lang.Object
	{
		protected SearchSuggestion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Beldatra.Models.Vod
{
	[Register ("mobi/valrora/bellelin/beldatra/models/vod/VodEpisodeDetails", DoNotGenerateAcw = true)]
	public partial class VodEpisodeDetails : Java.Lang.Object
	{
		protected VodEpisodeDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/beldatra/models/vod/VodSearchResult", DoNotGenerateAcw = true)]
	public partial class VodSearchResult : Java.Lang.Object
	{
		protected VodSearchResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg
{
	[Register ("mobi/valrora/bellelin/beldatra/ui/features/dtg/DownloadButtonClickListener", "", "Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerInvoker")]
	public partial interface IDownloadButtonClickListener : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("onCancelDownloadClicked", "()V", "GetOnCancelDownloadClickedHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerInvoker")]
		void OnCancelDownloadClicked ();

		[Register ("onDeleteDownloadClicked", "()V", "GetOnDeleteDownloadClickedHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerInvoker")]
		void OnDeleteDownloadClicked ();

		[Register ("onNavigateToDownloadPlayerClicked", "()V", "GetOnNavigateToDownloadPlayerClickedHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerInvoker")]
		void OnNavigateToDownloadPlayerClicked ();

		[Register ("onRequestDownloadClicked", "()V", "GetOnRequestDownloadClickedHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerInvoker")]
		void OnRequestDownloadClicked ();
	}

	// Implementor the binding generator pairs with the listener: Java calls reach the managed handlers through it.
	[Register ("mono/mobi/valrora/bellelin/beldatra/ui/features/dtg/DownloadButtonClickListenerImplementor")]
	public sealed partial class IDownloadButtonClickListenerImplementor : Java.Lang.Object, IDownloadButtonClickListener
	{
		object? sender;

		public IDownloadButtonClickListenerImplementor (object? sender)
		{
			this.sender = sender;
		}

		public EventHandler? OnCancelDownloadClickedHandler;
		public EventHandler? OnDeleteDownloadClickedHandler;
		public EventHandler? OnNavigateToDownloadPlayerClickedHandler;
		public EventHandler? OnRequestDownloadClickedHandler;

		public void OnCancelDownloadClicked () => OnCancelDownloadClickedHandler?.Invoke (sender, EventArgs.Empty);

		public void OnDeleteDownloadClicked () => OnDeleteDownloadClickedHandler?.Invoke (sender, EventArgs.Empty);

		public void OnNavigateToDownloadPlayerClicked () => OnNavigateToDownloadPlayerClickedHandler?.Invoke (sender, EventArgs.Empty);

		public void OnRequestDownloadClicked () => OnRequestDownloadClickedHandler?.Invoke (sender, EventArgs.Empty);

		public static bool __IsEmpty (IDownloadButtonClickListenerImplementor value)
		{
			return value.OnCancelDownloadClickedHandler == null && value.OnDeleteDownloadClickedHandler == null
				&& value.OnNavigateToDownloadPlayerClickedHandler == null && value.OnRequestDownloadClickedHandler == null;
		}
	}
}

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast
{
	[Register ("mobi/valrora/bellelin/beldatra/ui/features/player/legacy/cast/PlayerState", DoNotGenerateAcw = true)]
	public partial class PlayerState : Java.Lang.Object
	{
		protected PlayerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod
{
	[Register ("mobi/valrora/bellelin/beldatra/ui/features/player/vod/VodPlayerActivity", DoNotGenerateAcw = true)]
	public abstract partial class VodPlayerActivity : AndroidX.AppCompat.App.AppCompatActivity
	{
		protected VodPlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) { }

		public abstract bool HasStartedWatching {
			[Register ("getHasStartedWatching", "()Z", "GetGetHasStartedWatchingHandler")] get;
			[Register ("setHasStartedWatching", "(Z)V", "GetSetHasStartedWatching_ZHandler")] set;
		}

		public abstract Mobi.Valrora.Bellelin.Beldatra.Enums.PlayerDataType PlayerDataType {
			[Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/beldatra/enums/PlayerDataType;", "GetGetPlayerDataTypeHandler")] get;
		}

		public abstract AndroidX.ConstraintLayout.Widget.ConstraintLayout RootView {
			[Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "GetGetRootViewHandler")] get;
			[Register ("setRootView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "GetSetRootView_Landroidx_constraintlayout_widget_ConstraintLayout_Handler")] set;
		}

		protected abstract Java.Lang.Class ViewModelClass {
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")] get;
		}

		[Register ("initMetadataHelper", "()V", "GetInitMetadataHelperHandler")]
		public abstract void InitMetadataHelper ();
	}
}

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Settings.Thirdpartyconsents
{
	[Register ("mobi/valrora/bellelin/beldatra/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam", DoNotGenerateAcw = true)]
	public partial class ThirdPartyConsentsInitParam : Java.Lang.Object
	{
		protected ThirdPartyConsentsInitParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/beldatra/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState", DoNotGenerateAcw = true)]
	public partial class ThirdPartyConsentsState : Java.Lang.Object
	{
		protected ThirdPartyConsentsState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
