/*
 * Wraps a BTA program detail as a read-only program model. Plain fields are read straight from the
 * wrapped detail on each access. Actors, directors, the category labels and the parental rating
 * are built on first read and then cached. The blacklist flag is fixed at construction from the
 * isIPTV argument. Every setter throws InvalidOperationException, so the model cannot be changed
 * through its own properties.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Bellelin.Core.Container;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Providers;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.CDNIntegration.Model
{
    public class Program : ProgramDataModel, IContainer<ProgramDetailv2>
    {
		private readonly ProgramDetailv2 _BTAProgramDetail;

		private readonly Lazy<IList<string>> _LazyActors;

		private readonly Lazy<string> _LazyCategoryLabel;

		private readonly Lazy<IList<string>> _LazyDirectors;

		private readonly bool _IsBlacklisted;

		private readonly Lazy<ParentalRating> _LazyParentalRating;

		private readonly Lazy<string> _LazySubcategoryLabel;

		public Program(ProgramDetailv2 btaProgramDetail, IConverter<VChipRating, ParentalRating> parentalRatingConverter, IConverter<IList<string>, string> categoryLabelToDataModelConverter, bool isIPTV)
			: base(btaProgramDetail.Reference)
		{
			_BTAProgramDetail = btaProgramDetail ?? throw new ArgumentNullException(nameof(btaProgramDetail));

			// Collects the non-empty values of Actor1 to Actor6 in order; for example, only Actor1
			// and Actor3 set gives a two-item list, and none set gives null rather than an empty
			// list.
			_LazyActors = new Lazy<IList<string>>(() => 
			{
				List<string> actors = new List<string>();
				
				if (!string.IsNullOrEmpty(btaProgramDetail.Actor1))
				{
					actors.Add(btaProgramDetail.Actor1);
				}
				if (!string.IsNullOrEmpty(btaProgramDetail.Actor2))
				{
					actors.Add(btaProgramDetail.Actor2);
				}
				if (!string.IsNullOrEmpty(btaProgramDetail.Actor3))
				{
					actors.Add(btaProgramDetail.Actor3);
				}
				if (!string.IsNullOrEmpty(btaProgramDetail.Actor4))
				{
					actors.Add(btaProgramDetail.Actor4);
				}
				if (!string.IsNullOrEmpty(btaProgramDetail.Actor5))
				{
					actors.Add(btaProgramDetail.Actor5);
				}
				if (!string.IsNullOrEmpty(btaProgramDetail.Actor6))
				{
					actors.Add(btaProgramDetail.Actor6);
				}

				return actors.Count > 0 ? actors : null;
			});

			// Throwing here, before the labels are set up, stops a missing converter from
			// surfacing later as a failure on first read of CategoryLabel.
			if (categoryLabelToDataModelConverter == null)
			{
				throw new ArgumentNullException(nameof(categoryLabelToDataModelConverter));
			}

			// Categories and subcategories share one converter, so both labels follow the same
			// rules.
			_LazyCategoryLabel = new Lazy<string>(() => categoryLabelToDataModelConverter.Convert(btaProgramDetail.Categories), LazyThreadSafetyMode.ExecutionAndPublication);

			_LazySubcategoryLabel = new Lazy<string>(() => categoryLabelToDataModelConverter.Convert(btaProgramDetail.Subcategories), LazyThreadSafetyMode.ExecutionAndPublication);

			// Only one director field exists, so the list holds at most one entry, and an empty
			// Director gives null.
			_LazyDirectors = new Lazy<IList<string>>(() => !string.IsNullOrEmpty(btaProgramDetail.Director) ? new List<string>(new[] { btaProgramDetail.Director }) : null, LazyThreadSafetyMode.ExecutionAndPublication);
			
			// A managed network (IPTV) uses IsBlacklisted and any other client uses
			// IsOTTBlacklisted; the choice is made once and does not follow later profile changes.
			_IsBlacklisted = isIPTV ? btaProgramDetail.IsBlacklisted : btaProgramDetail.IsOTTBlacklisted;

			if(parentalRatingConverter == null)
			{
				throw new ArgumentNullException(nameof(parentalRatingConverter));
			}

			// With ParentalRatingConverter an unmapped VChipRating gives null, which is cached
			// like any other result.
			_LazyParentalRating = new Lazy<ParentalRating>(() => parentalRatingConverter.Convert(btaProgramDetail.VChipRating), LazyThreadSafetyMode.ExecutionAndPublication);
		}

		public override IList<string> Actors
		{
			get
			{
				return _LazyActors.Value;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}
        
	    public override string CategoryLabel
		{
			get
			{
				return _LazyCategoryLabel.Value;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

		public override IList<string> Directors
		{
			get
			{
				return _LazyDirectors.Value;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

		public override uint? EpisodeNumber
		{
			get
			{
				return (uint?)_BTAProgramDetail.EpisodeNumber;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

		public override string EpisodeTitle
		{
			get
			{
				return _BTAProgramDetail.EpisodeTitle;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

        public override string ImageFileName
		{
			get
			{
				return _BTAProgramDetail.PosterFileName;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

		public override bool IsBlackListed
		{
			get
			{
				return _IsBlacklisted;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// True exactly when SeriesId returns a value, since both treat an empty SeriesId as
		/// absent.
		/// </summary>
		public override bool IsEpisodeOfSerie
		{
			get
			{
				return !string.IsNullOrEmpty(_BTAProgramDetail.SeriesId);
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// No language is read from the detail; the value is always the empty string.
		/// </summary>
		public override string Language
		{
			get
			{
				return string.Empty;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

		public override ParentalRating ParentalRating
		{
			get
			{
				return _LazyParentalRating.Value;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

		public override DateTime? ProductionDate
		{
			get
			{
				// DateTime only accepts years 1 through 9999, so a YearOfRelease of 0 or 10000
				// gives null instead of throwing; a valid year gives midnight on the first of
				// January.
				if(_BTAProgramDetail.YearOfRelease.HasValue && _BTAProgramDetail.YearOfRelease >= 1 && _BTAProgramDetail.YearOfRelease <= 9999)
				{
					return new DateTime(_BTAProgramDetail.YearOfRelease.Value, 1, 1);
				}

				return null;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

		public override int RuntimeMinutes
		{
			get
			{
				// A missing duration reports 0 minutes.
				return _BTAProgramDetail.DurationTimeInMinutes.GetValueOrDefault();
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

		public override int? SeasonNumber
		{
			get
			{
				return _BTAProgramDetail.SeasonNumber;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

		public override string SeriesId
		{
			get
			{
				// An empty SeriesId is reported as null.
				return !string.IsNullOrEmpty(_BTAProgramDetail.SeriesId) ? _BTAProgramDetail.SeriesId : null;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

		public override string SubCategoryLabel
		{
			get
			{
				return _LazySubcategoryLabel.Value;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

        public override string Synopsis
		{
			get
			{
				return _BTAProgramDetail.Description;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

        public override string Title
		{
			get
			{
				return _BTAProgramDetail.Title;
			}

			set
			{
				throw new InvalidOperationException();
			}
		}

        public override bool? HasSupportForVisuallyImpaired
        {
            get
            {
                return _BTAProgramDetail.HasSupportForVisuallyImpaired;
            }
            // The setter is internal but still throws, like every other setter here.
            internal set
            {
                throw new InvalidOperationException();
            }
        }

        public override bool? HasSupportForHearingImpaired
        {
            get
            {
                return _BTAProgramDetail.HasSupportForHearingImpaired;
            }
            internal set
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// The explicit implementation exposes the wrapped detail only through the container
        /// interface.
        /// </summary>
        ProgramDetailv2 IContainer<ProgramDetailv2>.ContainedItem => _BTAProgramDetail;
	}
}
