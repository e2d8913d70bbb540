/*
 * Wraps a VOD data-model object in a mutable domain model that also serves the older IVOD
 * interface and the catalog's variant interfaces. The constructor only stores the wrapped object,
 * which ContainedItem returns; no property is copied from it, so every property keeps its default
 * until a caller sets it. Settable properties store their values through SetProperty from the base
 * class. Explicit interface members adapt those values: nullable flags and counts become false or
 * zero, person lists become name lists, and image lists are copied. The VOD also presents itself
 * as its own single variant with no series data.
 */
using System;
using System.Annotations;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Bellelin.Core.Container;
using Bellelin.Core.Enum;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.DomainModel
{
	public class VOD : BaseDomainModel, IShowCaseVOD,IContainer<IVODDataModel>
	{
		public VOD([NotNull, ParameterValidation] IVODDataModel vod)
		{
			// A null data model throws ArgumentNullException.
			if (vod == null) throw new ArgumentNullException("vod");
			this._Vod = vod;
		}

		IVODDataModel IContainer<IVODDataModel>.ContainedItem { get { return this._Vod; } }

		private string _Id;

		public override string Id
		{
			get { return this._Id; }
			set { this.SetProperty(ref this._Id, value); }
		}

		/// <summary>
		/// Through IIdentifiable&lt;IVODId&gt; the identity is always null, independent of the
		/// string Id.
		/// </summary>
		IVODId IIdentifiable<IVODId>.Id { get { return null; } }

		bool IEquatable<IVODId>.Equals(IVODId other)
		{
			// A null Id yields false through the null-conditional and the coalesce; otherwise the
			// result is the string's Equals against the IVODId object.
			return this.Id?.Equals(other) ?? false;
		}

		private IEnumerable<IPerson> _Actors;

		public virtual IEnumerable<IPerson> Actors
		{
			get { return this._Actors; }
			set { this.SetProperty(ref this._Actors, value); }
		}

		private string _Title;

		public virtual string Title
		{
			get { return this._Title; }
			set { this.SetProperty(ref this._Title, value); }
		}

		private VODCatalog.API.ParentalRating _ParentalRating;

		public virtual VODCatalog.API.ParentalRating ParentalRating
		{
			get { return this._ParentalRating; }
			set { this.SetProperty(ref this._ParentalRating, value); }
		}

		private string _Plot;

		public virtual string Plot
		{
			get { return this._Plot; }
			set { this.SetProperty(ref this._Plot, value); }
		}

		private string _Synopsis;

		public virtual string Synopsis
		{
			get { return this._Synopsis; }
			set { this.SetProperty(ref this._Synopsis, value); }
		}

		private IEnumerable<IPerson> _Directors;

		public virtual IEnumerable<IPerson> Directors
		{
			get { return this._Directors; }
			set { this.SetProperty(ref this._Directors, value); }
		}

		private TimeSpan? _Duration;

		public virtual TimeSpan? Duration
		{
			get { return this._Duration; }
			set { this.SetProperty(ref this._Duration, value); }
		}

		private bool? _HasTrailer;

		public virtual bool? HasTrailer
		{
			get { return this._HasTrailer; }
			set { this.SetProperty(ref this._HasTrailer, value); }
		}

		private int _ReleaseYear;

		public virtual int ReleaseYear
		{
			get { return this._ReleaseYear; }
			set { this.SetProperty(ref this._ReleaseYear, value); }
		}

		private bool? _IsNewRelease;

		public virtual bool? IsNewRelease
		{
			get { return this._IsNewRelease; }
			set { this.SetProperty(ref this._IsNewRelease, value); }
		}

		/// <summary>
		/// LicensePeriod, LicenseBegin and LicenseEnd are stored independently; setting one does
		/// not update the others.
		/// </summary>
		private IRange<DateTime> _LicensePeriod = null;

		public virtual IRange<DateTime> LicensePeriod
		{
			get { return this._LicensePeriod; }
			set { this.SetProperty(ref this._LicensePeriod, value); }
		}
		
		private uint? _NumberOfRentals;

		public virtual uint? NumberOfRentals
		{
			get { return this._NumberOfRentals; }
			set { this.SetProperty(ref this._NumberOfRentals, value); }
		}

		private DateTime _LicenseBegin;

		public virtual DateTime LicenseBegin
		{
			get { return this._LicenseBegin; }
			set { this.SetProperty(ref this._LicenseBegin, value); }
		}

		private DateTime _LicenseEnd;

		public virtual DateTime LicenseEnd
		{
			get { return this._LicenseEnd; }
			set { this.SetProperty(ref this._LicenseEnd, value); }
		}

		private IEnumerable<Bellelin.API.ImageSource> _Posters;

		public virtual IEnumerable<Bellelin.API.ImageSource> Posters
		{
			get { return this._Posters; }
			set { this.SetProperty(ref this._Posters, value); }
		}

		private IEnumerable<Bellelin.API.ImageSource> _BackgroundImages;

		public virtual IEnumerable<Bellelin.API.ImageSource> BackgroundImages
		{
			get { return this._BackgroundImages; }
			set { this.SetProperty(ref this._BackgroundImages, value); }
		}

		private DateTime? _ReleaseDate;

		public virtual DateTime? ReleaseDate
		{
			get { return this._ReleaseDate; }
			set { this.SetProperty(ref this._ReleaseDate, value); }
		}

		private IEnumerable<VODCatalog.API.IAudioProfile> _AudioProfiles;

		public virtual IEnumerable<VODCatalog.API.IAudioProfile> AudioProfiles
		{
			get { return this._AudioProfiles; }
			set { this.SetProperty(ref this._AudioProfiles, value); }
		}

		private IEnumerable<VODCatalog.API.IVideoProfile> _VideoProfiles;

		public virtual IEnumerable<VODCatalog.API.IVideoProfile> VideoProfiles
		{
			get { return this._VideoProfiles; }
			set { this.SetProperty(ref this._VideoProfiles, value); }
		}

		private IEnumerable<VODCatalog.API.Language> _SubtitleLanguages;

		public virtual IEnumerable<VODCatalog.API.Language> SubtitleLanguages
		{
			get { return this._SubtitleLanguages; }
			set { this.SetProperty(ref this._SubtitleLanguages, value); }
		}
		
		/// <summary>
		/// Through IVODVariant this item always reports no series, season or episode.
		/// </summary>
		String IVODVariant.SeriesId { get { return null; } }
		String IVODVariant.SeriesTitle { get { return null; } }
		int? IVODVariant.SeasonNumber { get { return null; } }
		int? IVODVariant.EpisodeNumber { get { return null; } }

		private IVODDataModel _Vod;

		private TimeSpan? _LastViewedPosition;

		/// <summary>
		/// Only reachable through ILastViewedPositionModel; the class has no public counterpart.
		/// </summary>
		TimeSpan? ILastViewedPositionModel.LastViewedPosition
		{
			get { return this._LastViewedPosition; }
			set { this.SetProperty(ref this._LastViewedPosition, value); }
		}
		
		private string _Genre;
		public virtual string Genre
		{
			get { return this._Genre; }
			set { this.SetProperty(ref this._Genre, value); }
		}

		IList<string> IVOD.Actors
		{
			get
			{
				// Projects each person to its Name into a new list on every read; a null Actors
				// collection makes Select throw ArgumentNullException.
				return this.Actors.Select(director => director.Name).ToList();
			}
		}

		IReadOnlyCollection<Bellelin.API.ImageSource> IVOD.PosterImageSources
		{
			get
			{
				// Copies the Url, Height and Width of each poster into new ImageSource objects in
				// a new list, so changes to the result do not reach the stored posters.
				return this.Posters.Select(poster => new Bellelin.API.ImageSource { Url = poster.Url, Height = poster.Height, Width = poster.Width }).ToList();
			}
		}

		Uri IVOD.ImageUrl
		{
			get
			{
				// GetBiggestImage chooses the poster, and the Url of its result is returned.
				return this.Posters.GetBiggestImage().Url;
			}
		}

		IEnumerable<Bellelin.API.ImageSource> IVODVariant.BackgroundImages
		{
			get
			{
				return this.BackgroundImages.Select(backgroundImage => new Bellelin.API.ImageSource { Url = backgroundImage.Url, Height = backgroundImage.Height, Width = backgroundImage.Width }).ToList();
			}
		}

		string IVOD.JacketUrl // URL of the highest-resolution poster
		{
			get
			{
				// AbsoluteUri throws InvalidOperationException when ImageUrl is a relative Uri.
				return ((IVOD)this).ImageUrl.AbsoluteUri;
			}
		}

		[Obsolete("2018/11/08: IVOD is obsolete, ParentalRating on that interface will always return Undefined.")]
		ParentalRating IVOD.ParentalRating
		{
			get
			{
				// Always Undefined, regardless of the ParentalRating property, which has a
				// different type.
				return Bellelin.TV.DomainModel.ParentalRating.Undefined;
			}
		}

		IList<string> IVOD.Directors
		{
			get
			{
				// Same projection as the Actors view, applied to Directors.
				return this.Directors.Select(director => director.Name).ToList();
			}
		}

		TimeSpan IVOD.Duration
		{
			get
			{
				// A null Duration maps to TimeSpan.Zero; HasTrailer and IsNewRelease below
				// likewise map null to false.
				return this.Duration ?? TimeSpan.Zero;
			}
		}

		bool IVOD.HasTrailer
		{
			get
			{
				return this.HasTrailer ?? false;
			}
		}

		bool IVOD.IsNewRelease
		{
			get
			{
				return this.IsNewRelease ?? false;
			}
		}

		int IVOD.NumberOfRentals
		{
			get
			{
				// Null maps to 0. In an unchecked context the uint-to-int cast wraps counts above
				// int.MaxValue to negative values; for example, 3000000000 becomes -1294967296.
				return (int)this.NumberOfRentals.GetValueOrDefault(0);
			}
		}
		
		IEnumerable<IVODVariant> VODCatalog.API.IVOD.Variants
		{
			get
			{
				// The VOD is its own only variant, and a new one-element list is built on each
				// read.
				return new List<IVODVariant> { this };
			}
		}
	}
}
