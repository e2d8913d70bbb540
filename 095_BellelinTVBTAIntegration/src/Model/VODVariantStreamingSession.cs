using IVODVariantStreamingSession = Bellelin.TV.DataModel.IVODVariantStreamingSession;
using IVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;

namespace Bellelin.TV.BTAIntegration.Model
{
	/// <summary>
	/// The implementation of the <see cref="IVODVariantStreamingSession"/>
	/// </summary>
	public class VODVariantStreamingSession : StreamingSession, IVODVariantStreamingSession
	{
		/// <inheritdoc />
		public IVODVariant VODVariant { get; set; }
	}
}
