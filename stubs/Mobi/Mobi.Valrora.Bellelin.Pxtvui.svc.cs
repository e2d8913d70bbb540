// Stand-in for members of the Kotlin UI library (mobi.valrora.bellelin.pxtvui; host Java library) that 146's services
// call and no binding part binds: the context extensions that build the download notification's intents (they
// return null here: no screen is started).
namespace Mobi.Valrora.Bellelin.Pxtvui.Extensions
{
	public static partial class ContextExtensionsKt
	{
		public static Android.Content.Intent? GetIntentForMyDownloads (this Android.Content.Context context) => default;

		public static Android.Content.Intent? GetIntentForDownloadCancellation (this Android.Content.Context context, string serializedVodIdentifier) => default;
	}
}
