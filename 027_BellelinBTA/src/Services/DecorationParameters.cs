/*
 * Carries optional display flags for a request and appends them to a query string. Each flag is a
 * nullable bool: null leaves its key out, while true or false is written as lowercase text, so a
 * caller can ask for either value or leave the flag out entirely. Being a struct, the value is
 * copied on assignment, so setting a flag on a copy does not change the original.
 */
using Selberio.Core;
using Bellelin.BTA.Model;
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Services
{
  /// <summary>
  /// Fields, not properties, so flags can be set directly on a local variable of this type.
  /// </summary>
  public struct DecorationParameters
  {
    [DataMember(Name = PropertyTitleGenes)]
    public bool? TitleGenes;

    [DataMember(Name = PropertyYourMatch)]
    public bool? YourMatch;

    [DataMember(Name = PropertyRatings)]
    public bool? Ratings;

    [DataMember(Name = PropertyAverageRatings)]
    public bool? AverageRatings;

    [DataMember(Name = PropertyWishList)]
    public bool? WishList;

    [DataMember(Name = PropertyRented)]
    public bool? Rented;

    [DataMember(Name = PropertyInvoicePrice)]
    public bool? InvoicePrice;

    [DataMember(Name = PropertyOnTopFavourites)]
    public bool? OnTopFavourites;

    [DataMember(Name = PropertySocial)]
    public bool? Social;

    /// <summary>
    /// Appends the set flags in field order, starting from the given string. For example,
    /// TitleGenes = true and Social = false with an empty input give the ac_TitleGenes pair with
    /// true, then the ac_Social pair with false; every other flag is skipped.
    /// </summary>
    public string AddToQueryString(string queryString)
    {
      var currentQueryString = queryString;

      if (TitleGenes.HasValue)
      {
        // bool.ToString gives True or False, so ToLower is what turns the value into true or
        // false.
        currentQueryString = currentQueryString.AddToQueryString(PropertyTitleGenes, TitleGenes.Value.ToString().ToLower(), true);
      }

      if (YourMatch.HasValue)
      {
        currentQueryString = currentQueryString.AddToQueryString(PropertyYourMatch, YourMatch.Value.ToString().ToLower(), true);
      }

      if (Ratings.HasValue)
      {
        currentQueryString = currentQueryString.AddToQueryString(PropertyRatings, Ratings.Value.ToString().ToLower(), true);
      }

      if (AverageRatings.HasValue)
      {
        currentQueryString = currentQueryString.AddToQueryString(PropertyAverageRatings, AverageRatings.Value.ToString().ToLower(), true);
      }

      if (WishList.HasValue)
      {
        currentQueryString = currentQueryString.AddToQueryString(PropertyWishList, WishList.Value.ToString().ToLower(), true);
      }

      if (Rented.HasValue)
      {
        currentQueryString = currentQueryString.AddToQueryString(PropertyRented, Rented.Value.ToString().ToLower(), true);
      }

      if (InvoicePrice.HasValue)
      {
        currentQueryString = currentQueryString.AddToQueryString(PropertyInvoicePrice, InvoicePrice.Value.ToString().ToLower(), true);
      }

      if (OnTopFavourites.HasValue)
      {
        currentQueryString = currentQueryString.AddToQueryString(PropertyOnTopFavourites, OnTopFavourites.Value.ToString().ToLower(), true);
      }

      if (Social.HasValue)
      {
        currentQueryString = currentQueryString.AddToQueryString(PropertySocial, Social.Value.ToString().ToLower(), true);
      }

      return currentQueryString;
    }

    public const string PropertyTitleGenes = "ac_TitleGenes";
    public const string PropertyYourMatch = "ac_YourMatch";
    public const string PropertyRatings = "ac_Ratings";
    public const string PropertyAverageRatings = "ac_AverageRatings";
    public const string PropertyWishList = "ac_WishList";
    public const string PropertyRented = "ac_Rented";
    public const string PropertyInvoicePrice = "ac_InvoicePrice";
    /// <summary>
    /// The key text is spelled OnTopFavorites while the field and constant use Favourites. When
    /// changing it, go by the key text, not the field name.
    /// </summary>
    public const string PropertyOnTopFavourites = "ac_OnTopFavorites";
    public const string PropertySocial = "ac_Social";

  }
}
