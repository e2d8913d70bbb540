/*
 * Holds per-field visibility switches for program metadata, each nullable.
 */
namespace Bellelin.TV.DomainModel
{
	public class ProgramMetadataVisibility
	{
		public bool? ShowActors { get; set; }
		public bool? ShowLanguage { get; set; }
		public bool? ShowDirectors { get; set; }
		public bool? ShowRuntimeMinutes { get; set; }
		public bool? ShowImages { get; set; }
		public bool? ShowTitle { get; set; }
		public bool? ShowProductionDate { get; set; }
		public bool? ShowSynopsis { get; set; }
		public bool? ShowEpisodeTitle { get; set; }
		public bool? ShowSeasonNumber { get; set; }
		public bool? ShowEpisodeNumber { get; set; }
		public bool? ShowStream { get; set; }

		/// <summary>
		/// Sets all twelve flags to the same value, so false hides every field, while the
		/// parameterless constructor leaves them all null. A new flag must be assigned here too, or
		/// this constructor leaves it null.
		/// </summary>
		public ProgramMetadataVisibility(bool defaultVisibility)
		{
			ShowTitle = defaultVisibility;
			ShowEpisodeTitle = defaultVisibility;
			ShowDirectors = defaultVisibility;
			ShowActors = defaultVisibility;
			ShowEpisodeNumber = defaultVisibility;
			ShowLanguage = defaultVisibility;
			ShowProductionDate = defaultVisibility;
			ShowRuntimeMinutes = defaultVisibility;
			ShowSeasonNumber = defaultVisibility;
			ShowImages = defaultVisibility;
			ShowSynopsis = defaultVisibility;
			ShowStream = defaultVisibility;
		}

		public ProgramMetadataVisibility()
		{
			// Nothing to Implement
		}
	}
}
