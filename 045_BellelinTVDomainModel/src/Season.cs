using System;
using System.Collections.Generic;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Class that represents a season.
    /// </summary>
    public class Season : ISeason
    {
        /// <summary>
        /// Initializes a new instance of <see cref="Season"/> with the associate program information
        /// </summary>
        /// <param name="program">The associate program</param>
        public Season(IProgram program)
        {
            if (program == null)
                throw new ArgumentNullException(nameof(program));

            // A SeriesId is required because it forms the prefix of Id.
            if (program.SeriesId == null)
                throw new ArgumentException("SeriesId can not be null.", nameof(program));

            this.DecoratedObject = program;

            Episodes = new List<IEpisode>();
        }

        /// <summary>
        /// The identifier of the season
        /// </summary>
        public string Id => DecoratedObject.SeriesId + DecoratedObject.SeasonNumber;

        /// <summary>
        /// The title of the season
        /// </summary>
        public string Title => DecoratedObject.Title;

        /// <summary>
        /// The number of the season
        /// </summary>
        public UInt32 Number => (uint) (DecoratedObject.SeasonNumber ?? 0);

        /// <summary>
        /// The description for the season
        /// </summary>
        public String Description => DecoratedObject.Synopsis;

        /// <summary>
        /// The url of the image for the season
        /// </summary>
        public Uri Poster => DecoratedObject.ImageUrl;

        /// <summary>
        /// The Episode of the Season
        /// </summary>
        public ICollection<IEpisode> Episodes { get; }

        /// <summary>
        /// The Series Id of the Season
        /// </summary>
        public string SeriesId => DecoratedObject.SeriesId;

        /// <summary>
        /// The decorated object
        /// </summary>
        public IProgram DecoratedObject { get; }

        #region IEquatable Implementation

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>True, if equals, otherwise false.</returns>
        bool IEquatable<ISeason>.Equals(ISeason other)
        {
            // Two seasons with null Ids are never equal.
            return Id != null && Id == other?.Id;
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>True, if equals, otherwise false.</returns>
        bool IEquatable<string>.Equals(string other)
        {
            // Comparison is ordinal and case-sensitive, and a null Id never equals anything.
            return Id?.Equals(other) == true;

        }

        #endregion IEquatable Implementation
    }
}
