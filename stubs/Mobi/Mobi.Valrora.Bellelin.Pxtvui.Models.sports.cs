// Stand-in for the Kotlin UI library's World Cup models (mobi.valrora.bellelin.pxtvui.models.UiContentCard, UiMatch,
// UiTeam, UiVideo; host Java library): only the members 146's sports converters and SportsViewModelImpl set. The
// properties keep what they are given. UiMatch.Channel is typed Java.Lang.Object here: its real type, the UI library's
// PlayerChannel, is bound in BellelinTV (068), which this assembly cannot name.
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/UiContentCard", DoNotGenerateAcw = true)]
	public partial class UiContentCard : Java.Lang.Object
	{
		public UiContentCard () { }
		protected UiContentCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool Enabled { get; set; }
		public bool Live { get; set; }
		public string LiveImage { get; set; }
		public string LiveImageHD { get; set; }
		public string NonLiveImage { get; set; }
		public string NonLiveImageHD { get; set; }
		public string FreeDataCampaign { get; set; }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/models/UiTeam", DoNotGenerateAcw = true)]
	public partial class UiTeam : Java.Lang.Object
	{
		public UiTeam () { }
		protected UiTeam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string AbbreviatedName { get; set; }
		public string Name { get; set; }
		public string FlagUrl { get; set; }
	}

	public partial class UiMatch
	{
		public UiMatch () { }

		public Java.Lang.Object Channel { get; set; }
		public UiTeam HomeTeam { get; set; }
		public UiTeam VisitorTeam { get; set; }
		public Java.Util.Date Schedule { get; set; }
		public bool Live { get; set; }
	}

	public partial class UiVideo
	{
		public UiVideo () { }

		public string Id { get; set; }
		public string Description { get; set; }
		public long Duration { get; set; }
		public string Image { get; set; }
		public string Title { get; set; }
	}
}
