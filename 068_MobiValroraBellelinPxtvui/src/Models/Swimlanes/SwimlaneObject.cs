// Stand-in for the Kotlin UI library's SwimlaneObject (mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneObject; host
// Java library), which neither binding part binds: the wrapper of the one model a swimlane item shows. It takes models bound
// in this assembly (Airing, Vod), so it stands here beside the binding and not in stubs/ (where it stood before). It keeps
// what it is given.
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject", DoNotGenerateAcw = true)]
	public partial class SwimlaneObject : Java.Lang.Object
	{
		protected SwimlaneObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public SwimlaneObject (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing airing) { Airing = airing; }

		public SwimlaneObject (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording) { Recording = recording; }

		public SwimlaneObject (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel channel) { Channel = channel; }

		public SwimlaneObject (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod vod) { Vod = vod; }

		public SwimlaneObject (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Digitalcontent.NodeItem nodeItem) { NodeItem = nodeItem; }

		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing? Airing { get; }

		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording? Recording { get; }

		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel? Channel { get; }

		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod? Vod { get; }

		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Digitalcontent.NodeItem? NodeItem { get; }
	}
}
