/*
 * Builds the query string of a get-channels request. Before building, ToQueryString fills in
 * defaults for two nullable flags, then appends its parameters to the base string. Afterwards it
 * restores the flags' earlier values, so the caller's object looks unchanged while the request
 * still carries explicit values. The private struct carries the saved values from
 * UniformaliseRequest to UndoUniformalisation, and the two must run as a pair around the building
 * steps.
 */
using System;
using Bellelin.BTA.Factory;
namespace Bellelin.BTA.Services
{
    public class GetChannelsRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetChannelsRequestParameters(IApplicationAreaSpecificRequestContext context)
            : base(context)
        {
        }

        [System.Obsolete("2022/03/07 - JTM - Use c'tor with IApplicationAreaSpecificRequestContext instead.")]
        public GetChannelsRequestParameters()
        {
        }

        [Obsolete("2022/03/07 - JTM - Use c'tor with IApplicationAreaSpecificRequestContext instead.")]
        public GetChannelsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        /// <summary>
        /// Snapshot of the two flags as they stood before the defaults were applied, with null kept
        /// for "not set".
        /// </summary>
        private struct GetChannelsRequestParametersOriginalValues
        {
            public bool? OriginalValueUnlockedPackagesOnly { get; }

            public bool? OriginalValueIncludeChannelMetaData { get; }

            public GetChannelsRequestParametersOriginalValues(bool? originalValueUnlockedPackagesOnly, bool? originalValueIncludeChannelMetaData)
            {
                OriginalValueUnlockedPackagesOnly = originalValueUnlockedPackagesOnly;
                OriginalValueIncludeChannelMetaData = originalValueIncludeChannelMetaData;
            }
        }

        /// <summary>
        /// Applies the defaults and returns the earlier values. The snapshot is taken before any
        /// change, so nulls survive and can be restored.
        /// </summary>
        private GetChannelsRequestParametersOriginalValues UniformaliseRequest()
        {
            // We need this struct to undo the uniformalisation which we have performed below.
            var originalValues = new GetChannelsRequestParametersOriginalValues(UnlockedPackagesOnly, IncludeChannelMetaData);

            // no unlocked packages define -> force unlocked_packages_only=false, unless explicitly specified, but this should not happen: constraint DefaultUnlockedPackagesOnlyWithNoUnlockedPackages: unlocked_packages_only must be undefined or 'false' when no unlocked_package is used
            if (UnlockedPackages == null)
            {
                // default value when nothing is set
                if ((UnlockedPackagesOnly.HasValue) == false)
                {
                    // This happens only when UnlockedPackages is null and the flag is unset: null
                    // becomes false. An explicit true or false is left as is.
                    UnlockedPackagesOnly = false;
                }
            }

            // Uniformalisation -> IncludeChannelMetaData default true -> force include_channel_metadata=true if not defined
            if ((IncludeChannelMetaData.HasValue) == false)
            {
                // Unset becomes true regardless of the packages. An explicit false is kept.
                IncludeChannelMetaData = true;
            }

            return originalValues;
        }

        /// <summary>
        /// Writes both saved values back, including null, undoing the defaults.
        /// </summary>
        private void UndoUniformalisation(ref GetChannelsRequestParametersOriginalValues getChannelsRequestParametersOriginalValues)
        {
            UnlockedPackagesOnly = getChannelsRequestParametersOriginalValues.OriginalValueUnlockedPackagesOnly;
            IncludeChannelMetaData = getChannelsRequestParametersOriginalValues.OriginalValueIncludeChannelMetaData;
        }

        public override string ToQueryString()
        {
            // The defaults must be in place before the base and helper steps read the flags.
            var originalValues = UniformaliseRequest();

            string basicQueryString = base.ToQueryString();

            basicQueryString = AddHowManyToQueryString(basicQueryString);
            basicQueryString = AddLimitToQueryString(basicQueryString);
            basicQueryString = AddStartIndexToQueryString(basicQueryString);
            basicQueryString = AddDecorationToQueryString(basicQueryString);
            basicQueryString = AddUnlockedPackagesToQueryString(basicQueryString);
            basicQueryString = AddUnlockedPackagesOnlyToQueryString(basicQueryString);
            basicQueryString = AddAvailableOnToQueryString(basicQueryString);
            basicQueryString = AddExcludeExtendedRatingCodesToQueryString(basicQueryString);
            // Example: with both flags unset and no UnlockedPackages, the unlocked-packages-only
            // helper sees false and this helper sees true.
            basicQueryString = AddIncludeChannelMetaData(basicQueryString);

            // Once the string is complete, both properties return to null in that example.
            UndoUniformalisation(ref originalValues);

            return basicQueryString;
        }
    }
}
