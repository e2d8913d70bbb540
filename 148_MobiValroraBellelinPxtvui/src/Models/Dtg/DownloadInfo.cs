// Stand-in for the Kotlin UI library's DownloadInfo model (mobi.valrora.bellelin.pxtvui.models.dtg.DownloadInfo; host Java
// library), which neither binding part binds. Its state and content are the DownloadState and IDownloadableContent bound in
// this assembly (148), so it stands here beside them and not in stubs/ (where it stood before). A plain Kotlin data class:
// it keeps what it is given.
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/dtg/DownloadInfo", DoNotGenerateAcw = true)]
	public partial class DownloadInfo : Java.Lang.Object
	{
		protected DownloadInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public DownloadInfo () { }

		public DownloadState? DownloadState { get; set; }

		public double DownloadPercentage { get; set; }

		public string? SerializedIdentifier { get; set; }

		public IDownloadableContent? DownloadableContentItem { get; set; }
	}
}
