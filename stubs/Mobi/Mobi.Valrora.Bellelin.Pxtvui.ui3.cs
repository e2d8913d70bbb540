// Stand-in for classes of the Kotlin UI library (mobi.valrora.bellelin.pxtvui / .beldatra; host Java library) that the bindings name but neither binding part binds: no Java VM runs here, so every call into Java returns its type's default.
// Types another slice's stand-in file also declares (BaseRecording, ProgramMetaVisibility, FullScreenInformationView) are only named here, bare, so the partial declarations merge.
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui
{
	[Register ("mobi/valrora/bellelin/pxtvui/GlideRequest", DoNotGenerateAcw = true)]
	public partial class GlideRequest : Bumptech.Glide.RequestBuilder
	{
		protected GlideRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models
{
	public partial class ProgramMetaVisibility : Java.Lang.Object
	{
	}

	[Register ("mobi/valrora/bellelin/pxtvui/models/LineNumber", DoNotGenerateAcw = true)]
	public partial class UiLineNumber : Java.Lang.Object
	{
		protected UiLineNumber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/models/Device", DoNotGenerateAcw = true)]
	public partial class UiDevice : Java.Lang.Object
	{
		protected UiDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording
{
	public partial class BaseRecording : Java.Lang.Object
	{
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Channel
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/channel/EpgChannel", DoNotGenerateAcw = true)]
	public partial class EpgChannel : Java.Lang.Object
	{
		protected EpgChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/dynamiccontent/DynamicContentTileGroup", DoNotGenerateAcw = true)]
	public partial class DynamicContentTileGroup : Java.Lang.Object
	{
		protected DynamicContentTileGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/dynamiccontent/tiles/DynamicContentTile", DoNotGenerateAcw = true)]
	public abstract partial class DynamicContentTile : Java.Lang.Object
	{
		protected DynamicContentTile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/models/dynamiccontent/tiles/LabelAndBackgroundTile", DoNotGenerateAcw = true)]
	public partial class LabelAndBackgroundTile : Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles.DynamicContentTile
	{
		protected LabelAndBackgroundTile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Filter
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter", DoNotGenerateAcw = true)]
	public partial class CategoryFilter : Java.Lang.Object
	{
		protected CategoryFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata
{
	[Register ("mobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "T" })]
	public partial class SingleLiveEvent : AndroidX.Lifecycle.MutableLiveData
	{
		protected SingleLiveEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public SingleLiveEvent () { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views
{
	public partial class FullScreenInformationView : AndroidX.ConstraintLayout.Widget.ConstraintLayout
	{
		[Register ("mobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView$InformationViewListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView/IInformationViewListenerInvoker")]
		public partial interface IInformationViewListener : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Apprating
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/apprating/AppRatingView", DoNotGenerateAcw = true)]
	public partial class AppRatingView : AndroidX.ConstraintLayout.Widget.ConstraintLayout
	{
		protected AppRatingView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("mobi/valrora/bellelin/pxtvui/ui/views/apprating/AppRatingView$Listener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Apprating.AppRatingView/IListenerInvoker")]
		public partial interface IListener : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam", DoNotGenerateAcw = true)]
	public partial class ThirdPartyConsentsInitParam : Java.Lang.Object
	{
		protected ThirdPartyConsentsInitParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState", DoNotGenerateAcw = true)]
	public partial class ThirdPartyConsentsState : Java.Lang.Object
	{
		protected ThirdPartyConsentsState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Beldatra.Utils.Enums
{
	[Register ("mobi/valrora/bellelin/beldatra/utils/enums/ValueEnum", "", "Mobi.Valrora.Bellelin.Beldatra.Utils.Enums.IValueEnumInvoker")]
	public partial interface IValueEnum : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("value", "()Ljava/lang/Object;", "")]
		Java.Lang.Object Value ();
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneAdapter", DoNotGenerateAcw = true)]
	public abstract partial class SwimlaneAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
	{
		protected SwimlaneAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneCategoryClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneCategoryClickListenerInvoker")]
	public partial interface ISwimlaneCategoryClickListener : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}
