namespace Bellelin.TV.DomainModel
{
	/// <summary>
	/// App and Radio are shared static instances whose Id and Name both equal the field name, for
	/// example "App". Any other channel type is built with the public setters.
	/// </summary>
	public class ChannelType : IChannelType
	{
		#region Constructor

		/// <summary>
		///     Initializes a new instance of the <see cref="ChannelType" /> class.
		/// </summary>
		public ChannelType()
		{
		}

		#endregion Constructor

		#region Fields

		/// <summary>
		///     Gets Channeltype App instance
		/// </summary>
		public static readonly ChannelType App = new ChannelType { Id = nameof(App), Name = nameof(App) };

		/// <summary>
		///     Gets Channeltype Radio instance
		/// </summary>
		public static readonly ChannelType Radio = new ChannelType { Id = nameof(Radio), Name = nameof(Radio) };

		#endregion Fields

		#region Properties

		/// <summary>
		///     Id of channel type
		/// </summary>
		public string Id { get; set; }

		/// <summary>
		///     Name of Type
		/// </summary>
		public string Name { get; set; }

		#endregion Properties
	}
}
