/*
 * Builds a program's season, episode and title label by passing its numbers and episode title to a
 * shared formatter.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Text;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Extensions
{
    public static class ProgramExtensions
    {
        public static string GetSeasonAndEpisodeInformation(this IProgram program)
        {
            // A null program or missing numbers turn into -1 and a null title, so the formatter
            // receives these values instead of this method throwing.
            var seasonNumber = program?.SeasonNumber ?? -1;
            var episodeNumber = (int?)program?.EpisodeNumber ?? -1;
            var episodeTitle = program?.EpisodeTitle;

            return StringFormatUtilsKt.FormatEpisodeSeasonTitleWithSeparator(seasonNumber, episodeNumber, episodeTitle);
        }
    }
}
