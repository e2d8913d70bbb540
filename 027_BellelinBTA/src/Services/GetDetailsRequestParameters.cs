/*
 * Defines the parameters for a details request. It adds an invoice-prices flag, builds a long
 * query string from base class steps in a fixed order, and checks option combinations in Validate,
 * which returns false on the first conflict it finds.
 */
using Selberio.Core;
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Services
{
  public class GetDetailsRequestParameters : NetworkTypeAwareBTARequestParameters, IValidatable
  {

    //GetDetails Specific

    protected const string PropertyInvoicePrices = "ac_InvoicePrices";

    [DataMember(Name = PropertyInvoicePrices)]
    public bool? InvoicePrices { get; set; }

    /// <summary>
    /// Null leaves the key out; otherwise the value is written in lowercase, so InvoicePrices =
    /// true gives ac_InvoicePrices with the value true.
    /// </summary>
    protected virtual string AddInvoicePricesToQueryString(string queryString)
    {
      if (InvoicePrices != null)
      {
        return queryString.AddToQueryString(PropertyInvoicePrices, InvoicePrices.Value.ToString().ToLower(), true);
      }
      else
      {
        return queryString;
      }
    }

    /// <summary>
    /// The call order sets the order of keys, so the invoice-prices pair comes last when it is set.
    /// </summary>
    public override string ToQueryString()
    {
      var queryString = base.ToQueryString();

      queryString = AddUidsToQueryString(queryString);
      queryString = AddContentTypesToQueryString(queryString);
      queryString = AddHowManyToQueryString(queryString);
      queryString = AddLimitToQueryString(queryString);
      queryString = AddStartIndexToQueryString(queryString);
      queryString = AddUnlockedPackagesOnlyToQueryString(queryString);
      queryString = AddUnlockedPackagesToQueryString(queryString);
      queryString = AddAvailableOnToQueryString(queryString);
      queryString = AddRootCategoryIdToQueryString(queryString);
      queryString = AddMovieRatingToQueryString(queryString);
      queryString = AddCategoryIdToQueryString(queryString);
      queryString = AddExternalIdsToQueryString(queryString);
      queryString = AddProgramIdsToQueryString(queryString);
      queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);
      queryString = AddAssetUrlToQueryString(queryString);
      queryString = AddAiringsCountToQueryString(queryString);
      queryString = AddLanguageToQueryString(queryString);
      queryString = AddHDCapableToQueryString(queryString);
      queryString = AddResolutionToQueryString(queryString);
      queryString = AddSortToQueryString(queryString);
      queryString = AddDecorationToQueryString(queryString);
      queryString = AddStartDateToQueryString(queryString);
      queryString = AddEndDateToQueryString(queryString);
      queryString = AddWithEpgMetadataToQueryString(queryString);
      queryString = AddInvoicePricesToQueryString(queryString);


      return queryString;
    }

    /// <summary>
    /// Returns true only when every rule below holds, and false on the first one broken.
    /// </summary>
    public bool Validate()
    {
      //Validate generic parameters

      if (ContentTypes != null)
      {
        // A content type list must hold Epg or Cod: [Epg] passes, while an empty list fails
        // because it contains neither.
        if (ContentTypes.Contains(C_ContentType.Epg) == false && ContentTypes.Contains(C_ContentType.Cod) == false)
        {
          return false;
        }
      }
      
      // UnlockedPackagesOnly with any value cannot be combined with any UnlockedPackages list,
      // even an empty one.
      if (UnlockedPackagesOnly.HasValue && UnlockedPackages != null)
      {
        return false;
      }


      if (AvailableOn != Fc_Avail.Undefined)
      {
        // A null ContentTypes list passes here; a given list without Cod fails.
        if (ContentTypes != null)
        {
          if (ContentTypes.Contains(C_ContentType.Cod) == false)
          {
            return false;
          }
        }

        // Only IPTV and OTT are accepted for AvailableOn.
        if (AvailableOn != Fc_Avail.IPTV && AvailableOn != Fc_Avail.OTT)
        {
          return false;
        }
      }

      // Sorting by CategoryPrimary needs a CategoryId; other sort values pass.
      if (Sort != Fc_Sort.Undefined)
      {
        if (Sort == Fc_Sort.CategoryPrimary && CategoryId == null)
        {
          return false;
        }
      }



      //The rest of the parameters are EPG specific, need to be checked in EPG
      if (Uids == null && AuthParameters.UserType == Auth_UserType.Undefined && AuthParameters.AccountNumber == null && AuthParameters.Login == null && AuthParameters.Password == null && AuthParameters.APIN == null && AuthParameters.TPIN == null && AuthParameters.PPIN == null && Social == null && Scope == null && ProfileWizard == null && Search == null && SeriesId == null && IncludeAllRecordings == null && Recorders == null && RecommendationType == null && Taste == null && Decoration.OnTopFavourites == null && ShowcaseType == null && TaskId == null && TVRating == null)
      {
        // Reached only when none of the listed EPG, auth and other options is set; any one of them
        // set falls through to false.
        return true;
      }

      return false;
    }
    public GetDetailsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
  }
}
