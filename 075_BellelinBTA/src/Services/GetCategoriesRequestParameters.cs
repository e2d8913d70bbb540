/*
 * Holds the parameters of a get-categories request, turns them into a query string and checks them
 * against the request's constraints. ToQueryString starts from the base class string and passes it
 * through a fixed chain of Add...ToQueryString helpers. Each helper takes the string built so far
 * and returns the extended one, so the chain order sets the order of the parameters in the output.
 * ToQueryString does not call Validate, so a string is built even for parameters that Validate
 * would reject.
 */
using Selberio.Core;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using System.Linq;

namespace Bellelin.BTA.Services
{
    public class GetCategoriesRequestParameters : ApplicationAreaSpecificRequestParameters, IValidatable
    {
        #region member variables

        /// <summary>
        /// Query key under which the Name of Selection is written.
        /// </summary>
        internal const string PropertySelection = "fc_Selection";

        #endregion

        #region c'tor

        [System.Obsolete("2022/03/07 - JTM - Use c'tor with IApplicationAreaSpecificRequestContext instead.")]
        public GetCategoriesRequestParameters()
        {
        }

        [System.Obsolete("2022/03/07 - JTM - Use c'tor with IApplicationAreaSpecificRequestContext instead.")]
        public GetCategoriesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }

        /// <summary>
        /// This is the one constructor not marked Obsolete.
        /// </summary>
        public GetCategoriesRequestParameters(IApplicationAreaSpecificRequestContext context) : base(context)
        {
        }

        #endregion

        #region properties

        /// <summary>
        /// Only its Name is sent. Validate requires Fc_Selection.Screen whenever CategoryId is
        /// non-empty.
        /// </summary>
        public Fc_Selection Selection { get; set; }

        #endregion

        #region private/protected methods

        /// <summary>
        /// Because of the null-conditional access, a null Selection hands a null value to
        /// AddValueToQueryString instead of throwing here.
        /// </summary>
        protected virtual string AddSelectionToQueryString(string queryString) => queryString.AddValueToQueryString(PropertySelection, Selection?.Name);

        #endregion

        #region public methods

        public override string ToQueryString()
        {
            // The base string comes first so the common parameters lead. Every later helper
            // extends the value returned by the one before it.
            var basicQueryString = base.ToQueryString();
            basicQueryString = AddContentTypesToQueryString(basicQueryString);
            basicQueryString = AddSelectionToQueryString(basicQueryString);
            basicQueryString = AddCategoryIdToQueryString(basicQueryString);
            basicQueryString = AddHowManyToQueryString(basicQueryString);
            basicQueryString = AddLimitToQueryString(basicQueryString);
            basicQueryString = AddStartIndexToQueryString(basicQueryString);
            basicQueryString = AddUnlockedPackagesToQueryString(basicQueryString);
            basicQueryString = AddUnlockedPackagesOnlyToQueryString(basicQueryString);
            basicQueryString = AddMovieRatingToQueryString(basicQueryString);
            basicQueryString = AddExcludeExtendedRatingCodesToQueryString(basicQueryString);
            basicQueryString = AddLanguageToQueryString(basicQueryString);
            basicQueryString = AddHDCapableToQueryString(basicQueryString);
            basicQueryString = AddVideoQualitySelectionToQueryString(basicQueryString);
            basicQueryString = AddAvailableOnToQueryString(basicQueryString);

            return basicQueryString;
        }

        /// <summary>
        /// Validates the parameters that were set.
        /// </summary>
        /// <returns>Returns true when the parameters are valid, otherwise false.</returns>
        public bool Validate()
        {
            // Constraint CodCategoryContentType: content_type values, if present, MUST only contain cod types, otherwise an error is returned
            if (ContentTypes != null)
            {
                // Any content type other than Cod fails the check. An empty list passes, because
                // Any finds nothing.
                if (ContentTypes.Any(c => c != C_ContentType.Cod))
                {
                    return false;
                }
            }

            // Constraint SelectionCategoryId: category_id value, if present, MUST be in conjunction with selection = 'screen' parameter
            if (string.IsNullOrEmpty(CategoryId) == false && Selection != Fc_Selection.Screen)
            {
                // Example: CategoryId "12" with Selection left null, or set to anything but
                // Screen, ends here. A null or empty CategoryId skips this check.
                return false;
            }

            // Constraint UnlockedPackagesNoADC: unlockedpackage_only MUST be 'false' on undefined ADC/UADC UnlockedPackages parameter or UnlockedPackages MUST contain a valid ADC or UADC list
            if (UnlockedPackages != null && UnlockedPackages.Any())
            {
                // A non-empty UnlockedPackages list combined with UnlockedPackagesOnly explicitly
                // true is rejected. False or unset passes, and so does a null or empty list
                // whatever the flag holds.
                if (UnlockedPackagesOnly.HasValue)
                {
                    if (UnlockedPackagesOnly.Value == true)
                    {
                        return false;
                    }
                }
            }

            // Each property listed here is treated as not allowed for a categories request.
            // Setting any of them (non-null, holding a value, or an enum other than Undefined)
            // makes the parameters invalid.
            if (Uids != null
                || Sort != Fc_Sort.Undefined
                || Social != null || ExternalIds != null
                || ProgramIds != null
                || Scope != Fs_Scope.Undefined
                || ProfileWizard.HasValue || Search != null
                || StartDate.HasValue || EndDate.HasValue || RootCategoryId != null || AssetUrl != null
                || SeriesId.HasValue || IncludeAllRecordings.HasValue || Recorders != null || RecommendationType != null || Taste != null || RecordingStatus != null || DetailLevel.HasValue || TaskId.HasValue
                || TVRating.HasValue)
            {
                return false;
            }

            // Reached only when no constraint above has failed.
            return true;
        }

        #endregion
    }
}
