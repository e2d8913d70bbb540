namespace Bellelin.TV.DomainModel.AppRating
{
	/// <summary>
	/// Contains all necessary information of a rating.
	/// </summary>
	public class Rating : IRating
	{
		/// <summary>
		/// The rating title.
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// The rating comment.
		/// </summary>
		public string Comment { get; set; }

		/// <summary>
		/// The rating score.
		/// </summary>
		public uint Score { get; set; }
	}
}
