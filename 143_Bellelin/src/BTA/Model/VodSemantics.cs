namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Provide some built-in semantics to make it easier to work with the BTA model classes related to VoD.
    /// </summary>
    internal static class VodSemantics
    {
        /// <summary>
        /// Gets the file name of the poster image.
        /// </summary>
        public static string GetPosterImageFileName(T_Movie movie)
        {
            // we can do "last one wins" logic because a BEP GetMovieResponse actually contains multiple *.movie elements.
            // They should all be the same, so the last one with a poster image should be good.
            string posterImageFileName = null;

            // Null in, null out.
            if (movie is null)
            {
                return null;
            }

            // Each present level overwrites the previous one, so the highest present level wins,
            // even when its Jpeg is null. Example: if level 1 has a Jpeg and level 4 is present
            // with a null Jpeg, the result is null. Level 0 is never consulted.
            if (movie.MovieDetailLevel1 is not null)
            {
                posterImageFileName = movie.MovieDetailLevel1.Jpeg;
            }

            if (movie.MovieDetailLevel2 is not null)
            {
                posterImageFileName = movie.MovieDetailLevel2.Jpeg;
            }

            if (movie.MovieDetailLevel3 is not null)
            {
                posterImageFileName = movie.MovieDetailLevel3.Jpeg;
            }

            if (movie.MovieDetailLevel4 is not null)
            {
                posterImageFileName = movie.MovieDetailLevel4.Jpeg;
            }

            if (movie.MovieDetailLevel5 is not null)
            {
                posterImageFileName = movie.MovieDetailLevel5.Jpeg;
            }

            // Level 100 is checked last, so it always takes precedence when present.
            if (movie.MovieDetailLevel100 is not null)
            {
                posterImageFileName = movie.MovieDetailLevel100.Jpeg;
            }

            return posterImageFileName;
        }

        /// <summary>
        /// Gets the file name of the background poster image.
        /// </summary>
        public static string GetBackgroundPosterImageFileName(T_Movie movie)
        {
            // we can do "last one wins" logic because a BEP GetMovieResponse actually contains multiple *.movie elements.
            // They should all be the same, so the last one with a poster image should be good.
            string posterImageFileName = null;

            // Null in, null out.
            if (movie is null)
            {
                return null;
            }

            // Same "last present level wins" rule as for the poster, except that level 5 is not
            // consulted here. A present level with no background image resets the result to null.
            if (movie.MovieDetailLevel1 is not null)
            {
                posterImageFileName = movie.MovieDetailLevel1.MovieBackgroundImage;
            }

            if (movie.MovieDetailLevel2 is not null)
            {
                posterImageFileName = movie.MovieDetailLevel2.MovieBackgroundImage;
            }

            if (movie.MovieDetailLevel3 is not null)
            {
                posterImageFileName = movie.MovieDetailLevel3.MovieBackgroundImage;
            }

            if (movie.MovieDetailLevel4 is not null)
            {
                posterImageFileName = movie.MovieDetailLevel4.MovieBackgroundImage;
            }

            if (movie.MovieDetailLevel100 is not null)
            {
                posterImageFileName = movie.MovieDetailLevel100.MovieBackgroundImage;
            }

            return posterImageFileName;
        }

        /// <summary>
        /// Gets the external ID of the movie.
        /// </summary>
        public static string GetExternalId(T_Movie movie)
        {
            if (movie is null)
            {
                return null;
            }

            // The order is the reverse of the poster lookup, from highest level down, but this one
            // skips null values. The first non-null ExternalId wins, so a present level without an
            // ID does not hide a lower level that has one.
            return movie.MovieDetailLevel100?.ExternalId
                   ?? movie.MovieDetailLevel5?.ExternalId
                   ?? movie.MovieDetailLevel4?.ExternalId
                   ?? movie.MovieDetailLevel3?.ExternalId
                   ?? movie.MovieDetailLevel2?.ExternalId
                   ?? movie.MovieDetailLevel1?.ExternalId
                   ?? movie.MovieDetailLevel0?.ExternalId;
        }
    }
}
