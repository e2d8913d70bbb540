/*
 * Presents a series built from one IProgram, reading its id, title, description, genre and posters
 * live from that program. The constructor rejects a program without a SeriesId. Seasons and
 * Episodes start as empty lists for callers to fill. Equality compares the Id string.
 */
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
    public class Series : ISeries, IDecoratorPattern<IProgram>
    {
        public string Id => DecoratedObject.SeriesId;

        public string Title => DecoratedObject.Title;

        public string Description => DecoratedObject.Synopsis;

        public string Genre => DecoratedObject.CategoryLabel;

        public IEnumerable<ImageSource> Posters => DecoratedObject.ImageSources;

        public ICollection<ISeason> Seasons { get; }
        public ICollection<IEpisode> Episodes { get; }

        public IProgram DecoratedObject { get; }

        public Series(IProgram program)
        {
            DecoratedObject = program ?? throw new ArgumentNullException(nameof(program));

            // Id is read from SeriesId, so a null value here would leave the series with no
            // identity, and every Equals call would return false.
            if (program.SeriesId == null)
            {
                throw new ArgumentException($"{nameof(program.SeriesId)} can not be null.",
                                            nameof(program));
            }

            Seasons = new List<ISeason>();
            Episodes = new List<IEpisode>();
        }

        #region IEquatable

        bool IEquatable<ISeries>.Equals(ISeries other)
        {
            // A null other passes a null string, which never equals the Id.
            return ((IEquatable<string>)this).Equals(other?.Id);
        }

        bool IEquatable<string>.Equals(string other)
        {
            return Id?.Equals(other) == true;
        }
        #endregion
    }
}
