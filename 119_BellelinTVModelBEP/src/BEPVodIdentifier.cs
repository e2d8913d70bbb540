/*
 * Wraps a BTA movie and its pricing as one video-on-demand identifier, storing both in a single
 * tuple that serializers read back through the IContainer view. Identity comes from the movie
 * alone: the ExternalId of the most detailed movie detail level present drives both equality and
 * hashing, and pricing plays no part.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.Container;
using System;

namespace Bellelin.TV.Model.BEP
{
    public sealed class BEPVodIdentifier : VodIdentifier, IContainer<Tuple<T_Movie, T_Pricing>>, IEquatable<BEPVodIdentifier>
    {
        private readonly Tuple<T_Movie, T_Pricing> _MovieAndPricesContainedData;

        internal BEPVodIdentifier(T_Movie movie, T_Pricing pricing)
        {
            if (movie == null) throw new ArgumentNullException(nameof(movie));

            // A missing pricing is replaced with an empty T_Pricing, so the contained tuple never
            // holds a null pricing and serializers can write it unconditionally.
            if (pricing is null) pricing = new T_Pricing();

            this._MovieAndPricesContainedData = Tuple.Create(movie, pricing);
        }

        protected override bool Equals(VodIdentifier other)
        {
            bool result = false;

            BEPVodIdentifier otherBEPVODIdentifier = other as BEPVodIdentifier;
            if(otherBEPVODIdentifier != null)
            {
                string movieIdentifier = GetMovieIdentifier(this);
                // When this movie has no ExternalId at any detail level, the result stays false
                // whatever the other identifier holds.
                if(movieIdentifier != null)
                {
                    // string.Equals tolerates a null argument, so an other identifier without an
                    // ExternalId simply compares unequal.
                    result = movieIdentifier.Equals(GetMovieIdentifier(otherBEPVODIdentifier));
                }
            }

            return result;
        }

        public override int GetHashCode()
        {
            return this.GetValueBasedHashCode(GetMovieIdentifier(this));
        }

        private static string GetMovieIdentifier(BEPVodIdentifier bepVODIdentifier)
        {
            return GetFirstExternalIdInMovieDetails(bepVODIdentifier._MovieAndPricesContainedData.Item1);
        }

        private static string GetFirstExternalIdInMovieDetails(T_Movie movie)
        {
            string result = null;

            if(movie != null)
            {
                // Tries detail levels from 100 down to 0 and takes the first non-null ExternalId;
                // e.g. with level 100 missing and level 5 present, level 5's ExternalId wins even
                // if levels 4 to 0 also have one.
                result = movie.MovieDetailLevel100?.ExternalId
                    ?? movie.MovieDetailLevel5?.ExternalId
                    ?? movie.MovieDetailLevel4?.ExternalId
                    ?? movie.MovieDetailLevel3?.ExternalId
                    ?? movie.MovieDetailLevel2?.ExternalId
                    ?? movie.MovieDetailLevel1?.ExternalId
                    ?? movie.MovieDetailLevel0?.ExternalId;
            }

            return result;
        }

        Tuple<T_Movie, T_Pricing> IContainer<Tuple<T_Movie, T_Pricing>>.ContainedItem => _MovieAndPricesContainedData;

        bool IEquatable<BEPVodIdentifier>.Equals(BEPVodIdentifier other)
        {
            // Resolves to the VodIdentifier overload above, so both equality paths compare the
            // same movie identifier.
            return this.Equals(other);
        }
    }
}
