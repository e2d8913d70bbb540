namespace Bellelin.TV.DomainModel
{
	using Bellelin.Core.Identification;
	using Bellelin.TV.DataModel;

	/// <summary>
	/// Channel is a plain settable property and is not read from the wrapped data model. It stays
	/// null until a caller assigns it.
	/// </summary>
	public class ChannelStreamingSession : StreamingSession<Bellelin.TV.DataModel.IChannelStreamingSession>, IChannelStreamingSession
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ChannelStreamingSession" /> class.
		/// </summary>
		/// <param name="decoratedObject">The decorated object.</param>
		public ChannelStreamingSession(Bellelin.TV.DataModel.IChannelStreamingSession decoratedObject) : base(decoratedObject)
		{
		}

		#endregion Constructors

		#region IChannelStreamingSession

		/// <summary>Gets the channel in this streaming session.</summary>
		public IChannel Channel { get; set; }

		#endregion IChannelStreamingSession
	}
}
