/*
 * Flattens an airing's program, plus its channel's replay window, into a GoogleCastProgram.
 * Episode details are filled only when the program implements IEpisode, and accessibility flags
 * only when it implements IDisabilitySupport; otherwise they stay null or false. The parental
 * rating number is turned into a GoogleCastRating by the injected converter.
 */
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Enumeration;
using Bellelin.Core.Identification;
using Bellelin.GoogleCast.Discovery;
using Bellelin.TV.DomainModel;

using System;


namespace Bellelin.TV.Player.Players
{
    public class AiringToGoogleCastProgramConverter : BaseConverter<IAiring, GoogleCastProgram>
    {
        #region Constructors

        public AiringToGoogleCastProgramConverter(global::Bellelin.Core.Conversion.IConverter<Int32, GoogleCastRating> parentalRatingToGoogleCastRatingConverter)
        {
            ParentalRatingToGoogleCastRatingConverter = parentalRatingToGoogleCastRatingConverter ?? throw new ArgumentNullException(nameof(parentalRatingToGoogleCastRatingConverter));
        }

        #endregion

        #region Properties

        protected virtual global::Bellelin.Core.Conversion.IConverter<Int32, GoogleCastRating> ParentalRatingToGoogleCastRatingConverter
        {
            get;
        }

        #endregion

        #region BaseConverter<IAiring, GoogleCastProgram> Members

        protected override GoogleCastProgram Convert(IAiring source)
        {
            // A null airing, or an airing without a program, gives null rather than throwing, so
            // callers must accept a missing program.
            if (source?.Program == null) // SELTANEX-18771
            {
                return null;
            }

            var program = source.Program;
            var episode = program as IEpisode;
            var accesiblerights = program as DataModel.IDisabilitySupport;
            var id = program.Id;
            var title = program.Title;
            var isBlackListed = program.IsBlackListed;
            var imageUri = program.ImageUrl;
            var isEpisode = episode != null;
            // A missing rating is sent as 0; the rating converter in this document turns 0 into
            // GoogleCastRating.NONE.
            var rating = ParentalRatingToGoogleCastRatingConverter.Convert(program.ParentalRating?.Value ?? 0);
            // The time shift is always zero in this conversion.
            var timeShift = TimeSpan.Zero;
            // No channel, or no replay window, gives a zero window.
            var cutvWindow = source.Channel?.ReplayWindow ?? TimeSpan.Zero;
            var episodeTitle = episode?.EpisodeTitle;
            // For programs that are not episodes, both numbers are null.
            var episodeNumber = (Int32?)episode?.EpisodeNumber;
            var seasonNumber = (UInt32?)episode?.SeasonNumber;
            var hasVisuallyImpaired = accesiblerights?.HasSupportForVisuallyImpaired ?? false;
            var hasHearingImpaired = accesiblerights?.HasSupportForHearingImpaired ?? false;
            var result = new GoogleCastProgram(id, title, isBlackListed, imageUri, isEpisode, rating, timeShift, cutvWindow, episodeTitle, episodeNumber, seasonNumber, hasVisuallyImpaired, hasHearingImpaired);

            return result;
        }

        #endregion
    }
} // namespace Bellelin.TV.Player.Players
