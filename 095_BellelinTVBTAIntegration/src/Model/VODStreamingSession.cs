using IVODDataModel = Bellelin.TV.DataModel.IVODDataModel;
using IVODStreamingSession = Bellelin.TV.DataModel.IVODStreamingSession;

namespace Bellelin.TV.BTAIntegration.Model
{
	/// <summary>
	/// The session for a <see cref="Bellelin.TV.VODCatalog.API.IVODVariant"/> object.
	/// </summary>
	public class VODStreamingSession : StreamingSession, IVODStreamingSession
	{
		/// <inheritdoc />
		public IVODDataModel VOD { get; set; }
	}
}
