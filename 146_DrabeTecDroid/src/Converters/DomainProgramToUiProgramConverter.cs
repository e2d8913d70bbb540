/*
 * Builds a UI program model from a domain program. Display fields are copied directly. Only when
 * lazy-loaded properties are requested does it await the parental control service for the
 * program's metadata visibility and convert that for the UI. Both interface Convert methods are
 * explicit and end in the private Convert, and the single-argument form always asks for
 * lazy-loaded properties.
 */
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Program;
using DrabeTec.Droid.Mappers;
using DrabeTec.Host.Common.Converters;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using Bellelin.TV.DomainModel;
using System;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Converters
{
    public class DomainProgramToUiProgramConverter : ILazyLoadingAwareConverter<IProgram, Task<UiProgram>>
    {
        #region Private fields

        private readonly IParentalControlManagingService _ParentalControlManagingService;
        private readonly IProgramVisibilityToUiProgramVisibilityConverter _ProgramMetadataVisibilityConverter;

        #endregion

        #region Constructing and deconstructing

        /// <summary>
        /// Both services are required and checked for null here, because the private Convert uses
        /// them without further checks.
        /// </summary>
        public DomainProgramToUiProgramConverter(
            IParentalControlManagingService parentalControlManagingService,
            IProgramVisibilityToUiProgramVisibilityConverter programMetadataVisibilityConverter)
        {
            _ParentalControlManagingService = parentalControlManagingService ?? throw new ArgumentNullException(nameof(parentalControlManagingService));
            _ProgramMetadataVisibilityConverter = programMetadataVisibilityConverter ?? throw new ArgumentNullException(nameof(programMetadataVisibilityConverter));
        }

        #endregion

        #region Private Methods

        private async Task<UiProgram> Convert(IProgram source, bool withLazyLoadedProperties)
        {
            // A null program yields a null task result rather than an empty UiProgram.
            if (source == null) { return null; }

            // Missing episode and season numbers become -1, so a film with no season gets
            // SeasonNumber -1. Runtime is truncated to whole minutes, so 95.8 minutes gives 95. A
            // null ImageUrl leaves PhotoUrl null. The two flags are boxed into Java.Lang.Boolean
            // objects for the Java-side model.
            var newProgram = new UiProgram
            {
                Title = source.Title,
                PhotoUrl = source.ImageUrl?.AbsoluteUri,
                EpisodeTitle = source.EpisodeTitle,
                EpisodeNumber = (int?)source.EpisodeNumber ?? -1,
                SeasonNumber = source.SeasonNumber ?? -1,
                Synopsis = source.Synopsis,
                CategoryLabel = source.CategoryLabel,
                Actors = source.Actors,
                AdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(source.ParentalRating) ,
                RuntimeMinutes = (int)source.Runtime.TotalMinutes,
                IsEpisodeOfSeries = new Java.Lang.Boolean(source.IsEpisodeOfSeries),
                IsBlackListed = new Java.Lang.Boolean(source.IsBlackListed)
            };

            // Without lazy loading, no service call is made and ProgramMetaVisibility keeps the
            // value UiProgram starts with.
            if (withLazyLoadedProperties)
            {
                var programMetadataVisibility = await _ParentalControlManagingService.GetProgramMetadataVisibility(source)
                    .ConfigureAwait(false);
                var convertedProgramMetaVisibility = _ProgramMetadataVisibilityConverter.Convert(programMetadataVisibility);
                newProgram.ProgramMetaVisibility = convertedProgramMetaVisibility;
            }

            return newProgram;
        }

        #endregion

        #region ILazyLoadingAwareConverter

        Task<UiProgram> ILazyLoadingAwareConverter<IProgram, Task<UiProgram>>.Convert(IProgram source, bool withLazyLoadedProperties)
        {
            return Convert(source, withLazyLoadedProperties);
        }

        Task<UiProgram> Bellelin.Core.Conversion.IConverter<IProgram, Task<UiProgram>>.Convert(IProgram source)
        {
            return Convert(source, true);
        }

        #endregion
    }
}
