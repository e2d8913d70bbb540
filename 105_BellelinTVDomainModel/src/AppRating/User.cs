namespace Bellelin.TV.DomainModel.AppRating
{
	/// <summary>
	/// Contains information about the rating user.
	/// </summary>
	public class User : IUser
	{
		/// <summary>
		/// The user identifier.
		/// </summary>
		public string Id { get; set; }

		/// <summary>
		/// The user email address. 
		/// </summary>
		public string Email { get; set; }
	}
}
