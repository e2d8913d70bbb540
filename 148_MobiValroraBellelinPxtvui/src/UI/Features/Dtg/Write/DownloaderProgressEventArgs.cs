/*
 * Event data holding one int progress value, set in the constructor and read-only afterwards.
 */
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write {

	public class DownloaderProgressEventArgs : global::System.EventArgs {

		public DownloaderProgressEventArgs (int progress)
		{
			this.progress = progress;
		}

		int progress;
		public int Progress {
			get { return progress; }
		}
	}
}
