/*
 * Presents one VOD together with one of its variants as a single object. Identity and the variant
 * list come from the VOD, and all descriptive metadata comes from the wrapped variant. Comparing
 * it to an IVODId compares that id with the VOD's id. Through IDecoratorPattern, callers can get
 * back either wrapped object.
 */
using System;
using System.Collections.Generic;
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    public class VODAndVODVariant : IVOD, IIdentifiable<IVODId>, IEquatable<IVODId>, IVODVariant,
                                    IDecoratorPattern<IVOD>, IDecoratorPattern<IVODVariant>
    {
        /// <summary>
        /// Every member reads through these two virtual properties, so a subclass that overrides
        /// one changes what all dependent members return.
        /// </summary>
        protected virtual IVOD VOD { get; }
        protected virtual IVODVariant VODVariant { get; }

        public VODAndVODVariant(IVOD vod, IVODVariant vodVariant)
        {
            VOD = vod ?? throw new ArgumentNullException(nameof(vod));
            VODVariant = vodVariant ?? throw new ArgumentNullException(nameof(vodVariant));
        }

        #region IDecoratorPattern<IVODVariant> implementation

        IVODVariant IDecoratorPattern<IVODVariant>.DecoratedObject => VODVariant;

        #endregion

        #region IDecoratorPattern<IVOD> implementation

        IVOD IDecoratorPattern<IVOD>.DecoratedObject => VOD;

        #endregion

        #region IVOD implementation

        /// <summary>
        /// This is the VOD's full variant list, not only the wrapped variant, and nothing here
        /// checks that the wrapped variant belongs to it.
        /// </summary>
        IEnumerable<IVODVariant> IVOD.Variants => VOD.Variants;

        #endregion

        #region IIdentifiable<IVODId> implementation

        IVODId IIdentifiable<IVODId>.Id => Id;
        /// <summary>
        /// The VOD must implement IIdentifiable&lt;IVODId&gt;, or reading Id throws
        /// InvalidCastException.
        /// </summary>
        protected virtual IVODId Id => ((IIdentifiable<IVODId>)VOD).Id;

        #endregion

        #region IEquatable<IVODId> implementation

        /// <summary>
        /// A null Id gives false; otherwise IVODId's own Equals decides.
        /// </summary>
        bool IEquatable<IVODId>.Equals(IVODId other) => Id?.Equals(other) == true;

        #endregion

        #region IVODVariant implementation

        /// <summary>
        /// Each member reads the variant again on every access, so changes in the variant show
        /// through.
        /// </summary>
        bool? IVODVariant.HasTrailer => VODVariant.HasTrailer;
        string IVODVariant.Title => VODVariant.Title;
        string IVODVariant.Plot => VODVariant.Plot;
        string IVODVariant.Synopsis => VODVariant.Synopsis;
        IEnumerable<ImageSource> IVODVariant.Posters => VODVariant.Posters;
        IEnumerable<IPerson> IVODVariant.Actors => VODVariant.Actors;
        IEnumerable<IPerson> IVODVariant.Directors => VODVariant.Directors;
        ParentalRating IVODVariant.ParentalRating => VODVariant.ParentalRating;
        IRange<System.DateTime> IVODVariant.LicensePeriod => VODVariant.LicensePeriod;
        DateTime? IVODVariant.ReleaseDate => VODVariant.ReleaseDate;
        TimeSpan? IVODVariant.Duration => VODVariant.Duration;
        uint? IVODVariant.NumberOfRentals => VODVariant.NumberOfRentals;
        bool? IVODVariant.IsNewRelease => VODVariant.IsNewRelease;
        IEnumerable<IAudioProfile> IVODVariant.AudioProfiles => VODVariant.AudioProfiles;
        IEnumerable<IVideoProfile> IVODVariant.VideoProfiles => VODVariant.VideoProfiles;
        IEnumerable<Language> IVODVariant.SubtitleLanguages => VODVariant.SubtitleLanguages;
        string IVODVariant.SeriesId => VODVariant.SeriesId;
        string IVODVariant.SeriesTitle => VODVariant.SeriesTitle;
        int? IVODVariant.SeasonNumber => VODVariant.SeasonNumber;
        int? IVODVariant.EpisodeNumber => VODVariant.EpisodeNumber;
        #endregion

        #region backwards compatibility
        /// <summary>
        /// These members are public but not explicit interface implementations, and they also come
        /// from the wrapped variant.
        /// </summary>
        public string Genre => VODVariant.Genre;
        public IEnumerable<ImageSource> BackgroundImages => VODVariant.BackgroundImages;
        #endregion
    }
}
