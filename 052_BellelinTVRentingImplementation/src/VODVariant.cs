using Bellelin.Core.Container;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.BTA.Model;
using Bellelin.TV.Renting.API;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// <see cref="IVODVariant"/>
    /// </summary>
    public class VODVariant : IVODVariant, IRentItem, IIdentifiable<string>, IEquatable<string>, IContainer<T_Movie>, IEquatable<VODVariant>
    {
        /// <summary>
        /// <see cref="IIdentifiable{IdType}.Id"/>
        /// </summary>
        string IIdentifiable<string>.Id => Id;

        /// <summary>
        /// <see cref="IEquatable{T}.Equals(T)"/>
        /// </summary>
        bool IEquatable<string>.Equals(string other) => this.Id?.Equals(other) ?? false;

        /// <summary>
        /// <see cref="IEquatable{T}.Equals(T)"/>
        /// </summary>
        public bool Equals(VODVariant other)
        {
            // Two variants are equal when their Ids match; other fields are ignored. A null other
            // or a null Id on this instance throws NullReferenceException.
            return Id.Equals(other.Id);
        }

        /// <summary>
        /// <see cref="IEquatable{T}.Equals(T)"/>
        /// </summary>
        public static bool operator ==(VODVariant vodVariant1, VODVariant vodVariant2)
        {
            // If either side is null, Object.Equals decides, so two nulls are equal and null
            // against a variant is not; only two non-null variants reach the Id comparison.
            return ReferenceEquals(vodVariant1, null) || ReferenceEquals(vodVariant2, null) ? Object.Equals(vodVariant1, vodVariant2) : vodVariant1.Equals(vodVariant2);
        }

        /// <summary>
        /// <see cref="IEquatable{T}.Equals(T)"/>
        /// </summary>
        public static bool operator !=(VODVariant vodVariant1, VODVariant vodVariant2)
        {
            // Mirrors the equality operator so that != is always the negation of ==.
            return ReferenceEquals(vodVariant1, null) || ReferenceEquals(vodVariant2, null) ? !Object.Equals(vodVariant1, vodVariant2) : !vodVariant1.Equals(vodVariant2);
        }

        /// <summary>
        /// <see cref="object.Equals(object)"/>
        /// </summary>
        public override bool Equals(object obj)
        {
            // Any IIdentifiable of string, not just a VODVariant, counts as equal when its Id
            // matches, so equality can hold across different types.
            if (obj is IIdentifiable<string>)
            {
                // The Id is compared on the other object, so a null Id there throws
                // NullReferenceException.
                return ((IIdentifiable<string>)obj).Id.Equals(Id);
            }
            else
            {
                // Objects without a string Id fall back to reference equality.
                return base.Equals(obj);
            }
        }
        /// <summary>
        /// <see cref="object.GetHashCode()"/>
        /// </summary>
        public override int GetHashCode()
        {
            // Hashing uses only Id to stay consistent with the Id-based Equals; a null Id throws,
            // so Id must be set before a variant is placed in a hash set or used as a dictionary
            // key.
            return Id.GetHashCode();
        }

        /// <summary>
        /// <see cref="IIdentifiable{IdType}.Id"/>
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// <see cref="IContainer{ContainedItemType}.ContainedItem"/>
        /// </summary>
        public T_Movie ContainedItem { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.HasTrailer"/>
        /// </summary>
        public bool? HasTrailer { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.Title"/>
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.Plot"/>
        /// </summary>
        public string Plot { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.Synopsis"/>
        /// </summary>
        public string Synopsis { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.Posters"/>
        /// </summary>
        public IEnumerable<ImageSource> Posters { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.Actors"/>
        /// </summary>
        public IEnumerable<IPerson> Actors { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.Directors"/>
        /// </summary>
        public IEnumerable<IPerson> Directors { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.ReleaseDate"/>
        /// </summary>
        public DateTime? ReleaseDate { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.Duration"/>
        /// </summary>
        public TimeSpan? Duration { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.BackgroundImages"/>
        /// </summary>
        public IEnumerable<ImageSource> BackgroundImages { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.Genre"/>
        /// </summary>
        public string Genre { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.ParentalRating"/>
        /// </summary>
        public ParentalRating ParentalRating { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.Availability"/>
        /// </summary>
        public ComparableBoundsCheckableRange<DateTime> Availability { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.NumberOfRentals"/>
        /// </summary>
        public uint? NumberOfRentals { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.IsNewRelease"/>
        /// </summary>
        public bool? IsNewRelease { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.AudioProfiles"/>
        /// </summary>
        public IEnumerable<IAudioProfile> AudioProfiles { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.VideoProfiles"/>
        /// </summary>
        public IEnumerable<IVideoProfile> VideoProfiles { get; set; }

        /// <summary>
        /// <see cref="IVODVariant.SubtitleLanguages"/>
        /// </summary>
        public IEnumerable<Language> SubtitleLanguages { get; set; }
    }
}
