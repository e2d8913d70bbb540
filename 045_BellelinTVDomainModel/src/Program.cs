/*
 * Presents a program data-model object as a domain program and exposes it through both the
 * decorator and the container interfaces. Most members read straight through to the contained item
 * on each access, so they show its current values. Two are derived and cached on first read. The
 * parental rating is converted once by the injected converter. The genre list is built from the
 * category labels.
 */
using Bellelin.Core;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
  [Obsolete("2019-04-15 IDecoratorPattern will be removed in favor of the IContainer")]
  public class Program : BaseDomainModel, IProgram, IDecoratorPattern<IProgramDataModel>, IContainer<IProgramDataModel>
  {
    protected virtual IProgramDataModel ContainedItem { get; }

    private readonly IConverter<Bellelin.TV.DataModel.ParentalRating, ParentalRating> _ParentalRatingConverter;

    private ParentalRating _ParentalRating;

    public Program(IProgramDataModel containedItem, IConverter<Bellelin.TV.DataModel.ParentalRating, ParentalRating> parentalRatingConverter)
    {
      this.ContainedItem = containedItem ?? throw new ArgumentNullException("containedItem");
      _ParentalRatingConverter = parentalRatingConverter ?? throw new ArgumentNullException("parentalRatingConverter");
    }

    IProgramDataModel IDecoratorPattern<IProgramDataModel>.DecoratedObject => ContainedItem;

    public override string Id => ContainedItem.Id;

    public IList<string> Actors => ContainedItem.Actors;

    public string Language => ContainedItem.Language;

    public IList<string> Directors => ContainedItem.Directors;

    /// <summary>
    /// Converts the stored minute count; for example, 90 becomes a TimeSpan of 1 hour 30 minutes.
    /// </summary>
    public TimeSpan Runtime => TimeSpan.FromMinutes(ContainedItem.RuntimeMinutes);

    public Int32 RuntimeMinutes => ContainedItem.RuntimeMinutes;

    public String CategoryLabel => ContainedItem.CategoryLabel;

    public String SubcategoryLabel => ContainedItem.SubCategoryLabel;

    public bool IsBlackListed => ContainedItem.IsBlackListed;

    /// <summary>
    /// Null when there are no image sources or when no biggest image is found.
    /// </summary>
    public Uri ImageUrl => this.ImageSources?.GetBiggestImage()?.Url;

    public IEnumerable<Bellelin.API.ImageSource> ImageSources => ContainedItem.ImageSources;

    public string Title => ContainedItem.Title;

    /// <summary>
    /// Converts on first read and caches the result. If the converter returns null, the conversion
    /// runs again on every read.
    /// </summary>
    public ParentalRating ParentalRating => _ParentalRating ?? (_ParentalRating = _ParentalRatingConverter.Convert(ContainedItem.ParentalRating));

    public DateTime? ProductionDate => ContainedItem.ProductionDate;

    public string Synopsis => ContainedItem.Synopsis;

    /// <summary>
    /// Returns the same value as IsEpisodeOfSeries.
    /// </summary>
    public bool IsEpisodeOfSerie => this.IsEpisodeOfSeries;

    public bool IsEpisodeOfSeries => ContainedItem.IsEpisodeOfSerie;

    public String EpisodeTitle => ContainedItem.EpisodeTitle;

    public String SeriesId => ContainedItem.SeriesId;

    public Int32? SeasonNumber => ContainedItem.SeasonNumber;
    public Int32? EpisodeNumber => ContainedItem.EpisodeNumber;

    private IEnumerable<String> _Genres;

    IEnumerable<string> IProgram.Genres => this.Genres;

    IProgramDataModel IContainer<IProgramDataModel>.ContainedItem => ContainedItem;

    /// <summary>
    /// Built once and then reused, so later label changes on the contained item do not show up
    /// here. Null or empty labels are skipped: a category of "Movies" with an empty subcategory
    /// gives a one-element list.
    /// </summary>
    protected virtual IEnumerable<String> Genres
    {
      get
      {
        if (_Genres == null)
        {
          var genres = new List<String>();
          _Genres = genres;

          if (!string.IsNullOrEmpty(ContainedItem.CategoryLabel))
            genres.Add(ContainedItem.CategoryLabel);

          if (!string.IsNullOrEmpty(ContainedItem.SubCategoryLabel))
            genres.Add(ContainedItem.SubCategoryLabel);
        }
        return _Genres;
      }
    }

  }
}
