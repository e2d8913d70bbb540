// Stand-in for the UI library's (Kotlin) stream downloader, mobi.valrora.bellelin.pxtvui.ui.features.dtg.write's
// implementation of its StreamDownloader interface, beside the storage reader's StoredStreamInfoRetrieverImplementation
// (host: it downloads a stream with the player SDK; no binding part binds it). It fetches the stream it is asked for
// over HTTP and writes what it gets to the save location, then reports progress and the end (or the error) to the
// status listener it was made with, calling the listener's methods as the Java side does (by name: the listener
// interface and the status and error enums are the 148 bindings').
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write
{
	[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/write/StreamDownloaderImplementation", DoNotGenerateAcw = true)]
	public partial class StreamDownloaderImplementation : Java.Lang.Object
	{
		readonly Java.Lang.Object listener;
		readonly CancellationTokenSource stop = new CancellationTokenSource ();
		string? drmDeviceIdHeader;

		public StreamDownloaderImplementation (Android.Content.Context context, Java.Lang.Object statusListener)
		{
			listener = statusListener;
		}

		public void SetDRMDeviceIdHeader (string? drmDeviceIdHeader) => this.drmDeviceIdHeader = drmDeviceIdHeader;

		public void RequestDownloadStream (string url, string saveLocation, string drmLicenseServer, bool continuePausedTransfer)
		{
			Task.Run (async () => {
				byte[] stream;
				try {
					using var http = new HttpClient ();
					stream = await http.GetByteArrayAsync (url, stop.Token);
				} catch (Exception) {
					Call ("OnDownloaderError", Constant ("Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType", "D2gErrorReadFromRemote"));
					return;
				}
				try {
					Directory.CreateDirectory (Path.GetDirectoryName (saveLocation)!);
					File.WriteAllBytes (saveLocation, stream);
				} catch (Exception) {
					Call ("OnDownloaderError", Constant ("Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType", "D2gErrorWriteToMemory"));
					return;
				}
				Call ("OnDownloaderProgress", 100);
				Call ("OnDownloaderStatus", Constant ("Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus", "Finished"));
			});
		}

		object? Constant (string enumType, string name) =>
			listener.GetType ().Assembly.GetType (enumType)?.GetProperty (name)?.GetValue (null);

		void Call (string method, object? argument) =>
			listener.GetType ().GetMethods ().First (m => m.Name == method && m.GetParameters ().Length == 1).Invoke (listener, new[] { argument });
	}
}
