/*
 * Maps program metadata visibility settings to the UI visibility model through a single shared
 * instance; the private constructor keeps other instances from being made. The explicit interface
 * method forwards to a virtual Convert. A null source returns a default-constructed model.
 * Otherwise, each flag left unset in the source becomes true, so a missing setting shows the item.
 * For example, ShowActors null gives ShouldShowActors true, while ShowActors false gives false.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Mobi.Valrora.Bellelin.Pxtvui.Models;

namespace DrabeTec.Droid.Converters
{
	public class ProgramVisibilityToUiProgramVisibilityConverter : IProgramVisibilityToUiProgramVisibilityConverter
	{
		public static readonly ProgramVisibilityToUiProgramVisibilityConverter Instance = new ProgramVisibilityToUiProgramVisibilityConverter();

		private ProgramVisibilityToUiProgramVisibilityConverter()
		{ }

		ProgramMetaVisibility IConverter<ProgramMetadataVisibility, ProgramMetaVisibility>.Convert(ProgramMetadataVisibility source) => Convert(source);

		protected virtual ProgramMetaVisibility Convert(ProgramMetadataVisibility source)
		{
			if (source == null)
			{
				return new ProgramMetaVisibility();
			}

			return new ProgramMetaVisibility()
			{
				ShouldShowActors = source.ShowActors ?? true,
				ShouldShowDirectors = source.ShowDirectors ?? true,
				ShouldShowEpisodeNumber = source.ShowEpisodeNumber ?? true,
				ShouldShowEpisodeTitle = source.ShowEpisodeTitle ?? true,
				ShouldShowImages = source.ShowImages ?? true,
				ShouldShowLanguage = source.ShowLanguage ?? true,
				ShouldShowProductionDate = source.ShowProductionDate ?? true,
				ShouldShowRuntimeMinutes = source.ShowRuntimeMinutes ?? true,
				ShouldShowSeasonNumber = source.ShowSeasonNumber ?? true,
				ShouldShowStream = source.ShowStream ?? true,
				ShouldShowSynopsis = source.ShowSynopsis ?? true,
				ShouldShowTitle = source.ShowTitle ?? true,
			};
		}
	}
}
