/*
 * Carries one ErrorType value as event data, set by the constructor and read back unchanged
 * through the read-only Error property.
 */
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write {

	public class DownloaderErrorEventArgs : global::System.EventArgs {

		public DownloaderErrorEventArgs (Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType error)
		{
			this.error = error;
		}

		Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType error;
		public Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType Error {
			get { return error; }
		}
	}
}
