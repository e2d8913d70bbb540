/*
 * Wraps any IProgram and forwards every program member, plus Id and string equality, to it, so a
 * subclass can override only the properties it wants to change while the rest pass through. The
 * wrapped object is exposed through IDecorator<IProgram>. The disability flags read as null when
 * the wrapped program does not implement IDisabilitySupport.
 */
using System;
using System.Collections.Generic;
using Bellelin.API;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.DomainModel
{
    public class ProgramDecorator : ProgramBase, IDecorator<IProgram>, IEquatable<string>
    {
        /// <summary>
        /// Virtual, so a subclass can substitute the object that calls are forwarded to; the
        /// constructor guarantees the base value is not null.
        /// </summary>
        protected virtual IProgram DecoratedObject { get; }

        public ProgramDecorator(IProgram decoratedObject)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        /// <summary>
        /// Reads come from the wrapped object, which must implement IIdentifiable&lt;string&gt; or
        /// the cast throws. Writes go to the base Id, which this getter does not read.
        /// </summary>
        public override string Id
        {
            get => ((IIdentifiable<string>)DecoratedObject).Id;
            set => base.Id = value;
        }

        protected override IList<string> Actors => DecoratedObject.Actors;
        protected override string Language => DecoratedObject.Language;
        protected override IList<string> Directors => DecoratedObject.Directors;
        protected override TimeSpan Runtime => DecoratedObject.Runtime;
        protected override int RuntimeMinutes => DecoratedObject.RuntimeMinutes;
        /// <summary>
        /// Genres are taken as-is from the wrapped program, not rebuilt from the labels below.
        /// </summary>
        protected override IEnumerable<string> Genres => DecoratedObject.Genres;
        protected override string CategoryLabel => DecoratedObject.CategoryLabel;
        protected override string SubcategoryLabel => DecoratedObject.SubcategoryLabel;
        protected override bool IsBlackListed => DecoratedObject.IsBlackListed;
        protected override Uri ImageUrl => DecoratedObject.ImageUrl;
        protected override IEnumerable<ImageSource> ImageSources => DecoratedObject.ImageSources;
        protected override string Title => DecoratedObject.Title;
        protected override ParentalRating ParentalRating => DecoratedObject.ParentalRating;
        protected override DateTime? ProductionDate => DecoratedObject.ProductionDate;
        protected override string Synopsis => DecoratedObject.Synopsis;
        protected override bool IsEpisodeOfSeries => DecoratedObject.IsEpisodeOfSeries;
        protected override bool IsEpisodeOfSerie => DecoratedObject.IsEpisodeOfSerie;
        protected override string EpisodeTitle => DecoratedObject.EpisodeTitle;
        protected override string SeriesId => DecoratedObject.SeriesId;
        protected override int? SeasonNumber => DecoratedObject.SeasonNumber;
        protected override uint? EpisodeNumber => DecoratedObject.EpisodeNumber;
        protected override bool? HasSupportForVisuallyImpaired => (DecoratedObject as IDisabilitySupport)?.HasSupportForVisuallyImpaired;
        protected override bool? HasSupportForHearingImpaired => (DecoratedObject as IDisabilitySupport)?.HasSupportForHearingImpaired;
        /// <summary>
        /// The wrapped program must implement IEquatable&lt;string&gt;; otherwise this cast throws
        /// InvalidCastException.
        /// </summary>
        bool IEquatable<string>.Equals(string other) => ((IEquatable<string>)DecoratedObject).Equals(other);
        IProgram IDecorator<IProgram>.DecoratedObject => DecoratedObject;
    }
}
