// Stand-in for the Kotlin multiplatform libraries under com.syrelor (classes no part binds) (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Kmm.Gaba.Base.Cmd
{
	[Register ("com/syrelor/kmm/gaba/base/cmd/GabaCmd", DoNotGenerateAcw = true)]
	public abstract partial class GabaCmd : global::Java.Lang.Object
	{
		protected GabaCmd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Syrelor.Kmm.Gaba.Base.Store.Binder
{
	[Register ("com/syrelor/kmm/gaba/base/store/binder/InputConsumer", "", "")]
	public partial interface IInputConsumer : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle
{
	[Register ("com/syrelor/kmm/gaba/base/store/lifecycle/LifecycleUiState", "", "")]
	public partial interface ILifecycleUiState : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
		void OnAppear ();
		void OnDisappear ();
	}
}

namespace Com.Syrelor.Kmm.Gaba.Base.Store
{
	[Register ("com/syrelor/kmm/gaba/base/store/Store", DoNotGenerateAcw = true)]
	public partial class Store : global::Java.Lang.Object
	{
		protected Store (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Syrelor.Resources.Entity
{
	[Register ("com/syrelor/resources/entity/ColorKMM", DoNotGenerateAcw = true)]
	public partial class ColorKMM : global::Java.Lang.Object
	{
		protected ColorKMM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/resources/entity/ImageKMM", DoNotGenerateAcw = true)]
	public partial class ImageKMM : global::Java.Lang.Object
	{
		protected ImageKMM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/resources/entity/StringKMM", DoNotGenerateAcw = true)]
	public partial class StringKMM : global::Java.Lang.Object
	{
		protected StringKMM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register ("com/syrelor/resources/entity/StringKMM$Companion", DoNotGenerateAcw = true)]
		public sealed partial class Companion : global::Java.Lang.Object
		{
			protected Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
	[Register ("com/syrelor/resources/entity/TextStyleKMM", DoNotGenerateAcw = true)]
	public partial class TextStyleKMM : global::Java.Lang.Object
	{
		protected TextStyleKMM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Syrelor.Resources.Entity.UI
{
	[Register ("com/syrelor/resources/entity/ui/BackgroundKMM", DoNotGenerateAcw = true)]
	public partial class BackgroundKMM : global::Java.Lang.Object
	{
		protected BackgroundKMM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/resources/entity/ui/ButtonKMM", DoNotGenerateAcw = true)]
	public partial class ButtonKMM : global::Java.Lang.Object
	{
		protected ButtonKMM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/resources/entity/ui/Label", DoNotGenerateAcw = true)]
	public partial class Label : global::Java.Lang.Object
	{
		protected Label (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Syrelor.Resources.Entity.Util
{
	[Register ("com/syrelor/resources/entity/util/ClickHandler", DoNotGenerateAcw = true)]
	public partial class ClickHandler : global::Java.Lang.Object
	{
		protected ClickHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Syrelor.Velrevia.Domain
{
	[Register ("com/syrelor/velrevia/domain/InitParams", DoNotGenerateAcw = true)]
	public sealed partial class InitParams : global::Java.Lang.Object
	{
		protected InitParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Syrelor.Velrevia.Domain.Models
{
	[Register ("com/syrelor/velrevia/domain/models/TutorialScreen", DoNotGenerateAcw = true)]
	public sealed partial class TutorialScreen : global::Java.Lang.Enum
	{
		internal TutorialScreen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Syrelor.Velrevia.Domain.Models.Event
{
	[Register ("com/syrelor/velrevia/domain/models/event/EventType", DoNotGenerateAcw = true)]
	public sealed partial class EventType : global::Java.Lang.Enum
	{
		internal EventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Syrelor.Velrevia.Domain.Models.Player
{
	[Register ("com/syrelor/velrevia/domain/models/player/AudioTrack", DoNotGenerateAcw = true)]
	public sealed partial class AudioTrack : global::Java.Lang.Object
	{
		protected AudioTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/velrevia/domain/models/player/MediaControllerMode", DoNotGenerateAcw = true)]
	public sealed partial class MediaControllerMode : global::Java.Lang.Enum
	{
		internal MediaControllerMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/velrevia/domain/models/player/PlayerState", DoNotGenerateAcw = true)]
	public sealed partial class PlayerState : global::Java.Lang.Object
	{
		protected PlayerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/velrevia/domain/models/player/Progress", DoNotGenerateAcw = true)]
	public sealed partial class Progress : global::Java.Lang.Object
	{
		protected Progress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/velrevia/domain/models/player/ScreenMode", DoNotGenerateAcw = true)]
	public sealed partial class ScreenMode : global::Java.Lang.Enum
	{
		internal ScreenMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/velrevia/domain/models/player/VideoTrack", DoNotGenerateAcw = true)]
	public sealed partial class VideoTrack : global::Java.Lang.Object
	{
		protected VideoTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Cycling
{
	[Register ("com/syrelor/velrevia/domain/models/stats/cycling/GroupLegend", DoNotGenerateAcw = true)]
	public abstract partial class GroupLegend : global::Java.Lang.Object
	{
		protected GroupLegend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Football
{
	[Register ("com/syrelor/velrevia/domain/models/stats/football/PlayerInfo", DoNotGenerateAcw = true)]
	public sealed partial class PlayerInfo : global::Java.Lang.Object
	{
		protected PlayerInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/velrevia/domain/models/stats/football/RoundInfo", DoNotGenerateAcw = true)]
	public abstract partial class RoundInfo : global::Java.Lang.Object
	{
		protected RoundInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract string Id { get; }
		public abstract string Name { get; }
		public abstract global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageType StageType { get; }
	}
	[Register ("com/syrelor/velrevia/domain/models/stats/football/ScoreInfo", DoNotGenerateAcw = true)]
	public sealed partial class ScoreInfo : global::Java.Lang.Object
	{
		protected ScoreInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/velrevia/domain/models/stats/football/StageInfo", DoNotGenerateAcw = true)]
	public sealed partial class StageInfo : global::Java.Lang.Object
	{
		protected StageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/velrevia/domain/models/stats/football/StageType", DoNotGenerateAcw = true)]
	public sealed partial class StageType : global::Java.Lang.Enum
	{
		internal StageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/velrevia/domain/models/stats/football/TeamInfo", DoNotGenerateAcw = true)]
	public sealed partial class TeamInfo : global::Java.Lang.Object
	{
		protected TeamInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/velrevia/domain/models/stats/football/TeamLatestResults", DoNotGenerateAcw = true)]
	public sealed partial class TeamLatestResults : global::Java.Lang.Object
	{
		protected TeamLatestResults (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Syrelor.Velrevia.Feature.Matchcast
{
	[Register ("com/syrelor/velrevia/feature/matchcast/SteamInfoUiState", DoNotGenerateAcw = true)]
	public abstract partial class SteamInfoUiState : global::Java.Lang.Object
	{
		protected SteamInfoUiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI
{
	[Register ("com/syrelor/velrevia/feature/player/model/ui/MarkerPosition", DoNotGenerateAcw = true)]
	public sealed partial class MarkerPosition : global::Java.Lang.Object
	{
		protected MarkerPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/velrevia/feature/player/model/ui/PeriodButtonUi", DoNotGenerateAcw = true)]
	public sealed partial class PeriodButtonUi : global::Java.Lang.Object
	{
		protected PeriodButtonUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/velrevia/feature/player/model/ui/PipUiState", DoNotGenerateAcw = true)]
	public sealed partial class PipUiState : global::Java.Lang.Object
	{
		protected PipUiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/velrevia/feature/player/model/ui/PlayerScene", DoNotGenerateAcw = true)]
	public sealed partial class PlayerScene : global::Java.Lang.Object
	{
		protected PlayerScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/velrevia/feature/player/model/ui/TimelineChallengerInfo", DoNotGenerateAcw = true)]
	public sealed partial class TimelineChallengerInfo : global::Java.Lang.Object
	{
		protected TimelineChallengerInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("com/syrelor/velrevia/feature/player/model/ui/VideoSource", DoNotGenerateAcw = true)]
	public sealed partial class VideoSource : global::Java.Lang.Object
	{
		protected VideoSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Syrelor.Velrevia.Feature.Settings
{
	[Register ("com/syrelor/velrevia/feature/settings/SettingsCategoryItemUi", DoNotGenerateAcw = true)]
	public sealed partial class SettingsCategoryItemUi : global::Java.Lang.Object
	{
		protected SettingsCategoryItemUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Game
{
	[Register ("com/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi", DoNotGenerateAcw = true)]
	public sealed partial class DoubleValueStatUi : global::Java.Lang.Object
	{
		protected DoubleValueStatUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Lineup
{
	[Register ("com/syrelor/velrevia/feature/stats/football/lineup/FootballFieldPlayerUi", DoNotGenerateAcw = true)]
	public sealed partial class FootballFieldPlayerUi : global::Java.Lang.Object
	{
		protected FootballFieldPlayerUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Standings
{
	[Register ("com/syrelor/velrevia/feature/stats/football/standings/FootballKnockoutPairUi", DoNotGenerateAcw = true)]
	public sealed partial class FootballKnockoutPairUi : global::Java.Lang.Object
	{
		protected FootballKnockoutPairUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
