/*
 * Holds the parameters of a get-details request. ToQueryString chains thirty Add...ToQueryString
 * helpers onto the base string in a fixed order. IncludePrices and ReturnDisplayList have no
 * storage of their own; they read and write flags inside Decoration, which the last helper writes
 * out. Validate checks content types, package flags, availability and sort against each other, and
 * it rejects properties treated as not allowed here. ToQueryString does not call Validate.
 */
using Selberio.Core;
using Bellelin.BTA.Model;
using System.Linq;

namespace Bellelin.BTA.Services
{
    public class GetDetailsRequestParameters : ApplicationAreaSpecificRequestParameters, IValidatable
    {
        /// <summary>
        /// Query key for DetailLevelEpgS.
        /// </summary>
        internal const string PropertyDetailLevelEpgs = "fc_DetailLevelEPGs";

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetDetailsRequestParameters()
        {
        }

        public GetDetailsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        /// <summary>
        /// fc_DetailLevelEPGs
        /// </summary>
        public int? DetailLevelEpgS { get; set; }

        /// <summary>
        /// ac_InvoicePrices: asks for the prices with the details. It is kept in
        /// <see cref="BTARequestParameters.Decoration"/>, which the query string already carries.
        /// </summary>
        public bool? IncludePrices
        {
            get => Decoration.InvoicePrices;
            set
            {
                // Copy, change, assign back. This keeps the change even if Decoration is a value
                // type, where setting a member on the property's result directly would not
                // compile. It also makes the Decoration setter run.
                var decoration = Decoration;
                decoration.InvoicePrices = value;
                Decoration = decoration;
            }
        }

        /// <summary>
        /// ac_Groupvar: asks for the display list that groups the variants under their main movie.
        /// It is kept in <see cref="BTARequestParameters.Decoration"/>, like IncludePrices.
        /// </summary>
        public bool? ReturnDisplayList
        {
            get => Decoration.GroupedVariants;
            set
            {
                // Uses the same copy-and-assign pattern as IncludePrices.
                var decoration = Decoration;
                decoration.GroupedVariants = value;
                Decoration = decoration;
            }
        }

        #region private/protected methods

        /// <summary>
        /// Sends DetailLevelEpgS under fc_DetailLevelEPGs. It is separate from the DetailLevelEpgP
        /// helper that runs just before it.
        /// </summary>
        protected virtual string AddDetailLevelEpgsToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyDetailLevelEpgs, DetailLevelEpgS);

        #endregion

        /// <summary>
        /// Converts the various properties that have been set to a valid request query string. 
        /// </summary>
        /// <returns>A valid query string.</returns>
        public override string ToQueryString()
        {
            // Each helper extends the string returned by the previous one. Decoration goes last
            // and carries IncludePrices and ReturnDisplayList.
            var basicQueryString = base.ToQueryString();
            basicQueryString = AddUidsToQueryString(basicQueryString);
            basicQueryString = AddContentTypesToQueryString(basicQueryString);
            basicQueryString = AddHowManyToQueryString(basicQueryString);
            basicQueryString = AddLimitToQueryString(basicQueryString);
            basicQueryString = AddStartIndexToQueryString(basicQueryString);
            basicQueryString = AddUnlockedPackagesToQueryString(basicQueryString);
            basicQueryString = AddUnlockedPackagesOnlyToQueryString(basicQueryString);
            basicQueryString = AddAvailableOnToQueryString(basicQueryString);
            basicQueryString = AddRootCategoryIdToQueryString(basicQueryString);
            basicQueryString = AddCategoryIdToQueryString(basicQueryString);
            basicQueryString = AddExternalIdsToQueryString(basicQueryString);
            basicQueryString = AddProgramIdsToQueryString(basicQueryString);
            basicQueryString = AddScheduleTrailIdsToQueryString(basicQueryString);
            basicQueryString = AddMovieRatingToQueryString(basicQueryString);
            basicQueryString = AddExcludeExtendedRatingCodesToQueryString(basicQueryString);
            basicQueryString = AddAssetUrlToQueryString(basicQueryString);
            basicQueryString = AddAiringsCountToQueryString(basicQueryString);
            basicQueryString = AddLanguageToQueryString(basicQueryString);
            basicQueryString = AddHDCapableToQueryString(basicQueryString);
            basicQueryString = AddVideoQualitySelectionToQueryString(basicQueryString);
            basicQueryString = AddResolutionToQueryString(basicQueryString);
            basicQueryString = AddDetailLevelToQueryString(basicQueryString);
            basicQueryString = AddDetailLevelEpgPToQueryString(basicQueryString);
            basicQueryString = AddDetailLevelEpgsToQueryString(basicQueryString);
            basicQueryString = AddSortToQueryString(basicQueryString);
            basicQueryString = AddWithEpgMetadataToQueryString(basicQueryString);
            basicQueryString = AddStartDateToQueryString(basicQueryString);
            basicQueryString = AddEndDateToQueryString(basicQueryString);
            basicQueryString = AddSeriesGIDToQueryString(basicQueryString);
            basicQueryString = AddDecorationToQueryString(basicQueryString);

            return basicQueryString;
        }

        public bool Validate()
        {
            // Constraint EpgContentType: content_type values, if present, MUST only contain epg/cod types, otherwise an error is returned
            if (ContentTypes != null)
            {
                // Rejected only when the list holds neither Epg nor Cod. For example, a list with
                // Epg plus one other type passes, while an empty list fails.
                if (ContentTypes.Contains(C_ContentType.Epg) == false
                    && ContentTypes.Contains(C_ContentType.Cod) == false)
                {
                    return false;
                }
            }

            // Constraint UnlockedPackagesMutuallyExclusiveGetDetail: unlocked_packages_only/unlocked_packages parameters are mutually exclusive
            if (UnlockedPackagesOnly.HasValue)
            {
                // Setting UnlockedPackagesOnly to any value, even false, together with a non-null
                // UnlockedPackages fails.
                if (UnlockedPackages != null)
                {
                    return false;
                }
            }

            // Constraint AvailableOnOnDemand: only cod content is available for OTT/IPTV via available_on parameter
            if (AvailableOn != Fc_Avail.Undefined)
            {
                // With AvailableOn set, a content type list must include Cod. A null list skips
                // this part.
                if (ContentTypes != null)
                {
                    if (ContentTypes.Contains(C_ContentType.Cod) == false)
                    {
                        return false;
                    }
                }

                // AvailableOn itself must also be IPTV or OTT; any other value besides Undefined
                // fails.
                if (AvailableOn != Fc_Avail.IPTV && AvailableOn != Fc_Avail.OTT)
                {
                    return false;
                }
            }

            // Constraint CategoryIdSortCategoryPrimary: category_id array MUST NOT be null if sort = 'cat_primary', otherwise an error is returned
            if (Sort != Fc_Sort.Undefined)
            {
                // Example: Sort set to CategoryPrimary with CategoryId null fails. An empty
                // CategoryId passes, since only null is checked, and other sort values are not
                // checked at all.
                if (Sort == Fc_Sort.CategoryPrimary)
                {
                    if (CategoryId == null)
                    {
                        return false;
                    }
                }
            }

            // Any of these being set is treated as invalid for a details request. The list
            // includes every authentication field and the OnTopFavourites flag of Decoration.
            if (Uids != null
                || AuthParameters.UserType != Auth_UserType.Undefined || AuthParameters.AccountNumber != null || AuthParameters.Login != null || AuthParameters.Password != null || AuthParameters.APIN != null || AuthParameters.TPIN != null || AuthParameters.PPIN != null
                || Social != null || Scope != null
                || ProfileWizard.HasValue || Search != null
                || SeriesId.HasValue || IncludeAllRecordings.HasValue || Recorders != null || RecommendationType != null || Taste != null
                || Decoration.OnTopFavourites.HasValue || ShowcaseType != null
                || TaskId.HasValue || TVRating.HasValue)
            {
                return false;
            }

            // Reached only when every check above has passed.
            return true;
        }
    }
}
