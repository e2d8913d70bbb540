/*
 * Per-field nullable visibility switches for VOD metadata.
 */
namespace Bellelin.TV.DomainModel
{
	public class VODMetadataVisibility
	{
		public bool? ShowActors { get; set; }
		public bool? ShowDirectors { get; set; }		
		public bool? ShowDuration { get; set; }
		public bool? ShowImages { get; set; }
		public bool? ShowTitle { get; set; }
		public bool? ShowSynopsis { get; set; }
		public bool? ShowPlot { get; set; }
		public bool? ShowStream { get; set; }
		public bool? ShowGenre { get; set; }

		/// <summary>
		/// Gives all nine flags the same value, so true shows every field, while the parameterless
		/// constructor leaves them all null. A new flag must be set here too, or it stays null.
		/// </summary>
		public VODMetadataVisibility(bool defaultVisibility)
		{
			ShowTitle = defaultVisibility;
			ShowDirectors = defaultVisibility;
			ShowActors = defaultVisibility;
			ShowDuration = defaultVisibility;
			ShowImages = defaultVisibility;
			ShowSynopsis = defaultVisibility;
			ShowStream = defaultVisibility;
			ShowPlot = defaultVisibility;
		    ShowGenre = defaultVisibility;
		}

		public VODMetadataVisibility()
		{
			// Nothing to Implement
		}
	}
}
