namespace Bellelin.TV.DataModel
{
	public interface IChannelStreamingSession : IStreamingSession
	{
		/// <summary>
		/// Channel information.
		/// </summary>
		IChannelDataModel Channel { get; }
	}
}
