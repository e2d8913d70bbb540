// Stand-in for the Kotlin UI library's continue-watching models (mobi.valrora.bellelin.pxtvui.models.continuewatching:
// ContinueWatchingItem, ContinueWatchingObject; host Java library), which neither binding part binds. ContinueWatchingItem
// takes the 148-bound ContinueWatchingContentType, so it stands here beside the binding and not in stubs/. No Java VM runs
// here: they keep what they are given.
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Continuewatching
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/continuewatching/ContinueWatchingItem", DoNotGenerateAcw = true)]
	public partial class ContinueWatchingItem : Java.Lang.Object
	{
		protected ContinueWatchingItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/ContinueWatchingContentType;Lmobi/valrora/bellelin/pxtvui/models/continuewatching/ContinueWatchingObject;)V", "")]
		public ContinueWatchingItem (string id, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType continueWatchingContentType, ContinueWatchingObject continueWatchingObject)
		{
			Id = id;
			ContinueWatchingContentType = continueWatchingContentType;
			ContinueWatchingObject = continueWatchingObject;
		}

		public string Id { get; set; }

		public global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType ContinueWatchingContentType { get; set; }

		public ContinueWatchingObject ContinueWatchingObject { get; set; }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/models/continuewatching/ContinueWatchingObject", DoNotGenerateAcw = true)]
	public partial class ContinueWatchingObject : Java.Lang.Object
	{
		protected ContinueWatchingObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ContinueWatchingObject (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing airing) { Airing = airing; }

		public ContinueWatchingObject (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording) { Recording = recording; }

		public ContinueWatchingObject (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod vod) { Vod = vod; }

		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing Airing { get; }

		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording Recording { get; }

		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod Vod { get; }
	}
}
