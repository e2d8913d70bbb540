/*
 * Event data carrying one DownloaderStatus reference, stored by the constructor and returned
 * unchanged by the read-only Status property. The value is not checked for null.
 */
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write {

	public class DownloaderStatusEventArgs : global::System.EventArgs {

		public DownloaderStatusEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus status)
		{
			this.status = status;
		}

		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus status;
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus Status {
			get { return status; }
		}
	}
}
