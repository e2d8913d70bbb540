// Stand-in for the Kotlin UI library's Channel model (mobi.valrora.bellelin.pxtvui.models.channel.Channel; host Java
// library), which neither binding part binds. Its current airing is the Airing bound in this assembly (068), so it stands
// here beside the binding and not in stubs/ (where it stood before). A plain Kotlin data class: it keeps what it is given.
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Channel
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/channel/Channel", DoNotGenerateAcw = true)]
	public partial class Channel : Java.Lang.Object
	{
		protected Channel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Channel () => KeepJavaHandle ();

		public virtual string? Id { get; set; }
		public virtual string? Name { get; set; }
		public virtual string? SmallLogoUrl { get; set; }
		public virtual int TvDisplayNumber { get; set; }
		public virtual bool BroadcastEnabled { get; set; }
		public virtual bool HdAvailable { get; set; }
		public virtual bool Radio { get; set; }
		public virtual bool ReplayAvailable { get; set; }
		public virtual global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing? CurrentAiring { get; set; }
	}
}
